/*
 * Checks an ImportReport's derived values against its counts, messages and ValidationIssue list,
 * with both sides of each comparison.
 */
using Xunit;

public sealed class ImportReportTests
{
    [Fact]
    public void ReportKeepsMessagesAndCountsWarnings()
    {
        // With 8 of 10 succeeded, 2 failed, no skips, 3 duplicates and one issue, the test expects
        // HasFailures and IsComplete to be true and a WarningTotal of 4.
        var report = new ImportReport { Total = 10, Succeeded = 8, Failed = 2, Skipped = 0, Duplicates = 3 };
        report.Messages.Add("Imported 8 of 10 rows.");
        report.Issues.Add(new ValidationIssue { Field = "Email", Value = "", Reason = "Email is empty." });

        Assert.True(report.HasFailures);
        Assert.True(report.IsComplete);
        Assert.Equal(4, report.WarningTotal);
        Assert.Equal(new[] { "Imported 8 of 10 rows." }, report.Messages);
        Assert.Equal("Email", report.Issues[0].Field);
        Assert.Equal("Email is empty.", report.Issues[0].Reason);
    }

    [Fact]
    public void EqualCountsGiveNoFailuresAndNotComplete()
    {
        // Succeeded equals Total here while Failed and Skipped are 1 each; with no duplicates or
        // issues the test expects both flags false and a WarningTotal of 0.
        var report = new ImportReport { Total = 10, Succeeded = 10, Failed = 1, Skipped = 1 };

        Assert.False(report.HasFailures);
        Assert.False(report.IsComplete);
        Assert.Equal(0, report.WarningTotal);
    }
}
