/*
 * Checks an ImportSummary's records, warnings and source path as a caller fills them, and both
 * sides of each counter comparison.
 */
using Xunit;

public sealed class ImportSummaryTests
{
    [Fact]
    public void SummaryKeepsRecordsWarningsAndCounters()
    {
        var summary = new ImportSummary { ProcessedCount = 5, SkippedCount = 1, ErrorCount = 2, WarningCount = 1, DuplicateCount = 2, MergedCount = 3 };
        // A new summary's SourcePath is expected to be the empty string, not null, before the
        // caller sets it.
        Assert.Equal("", summary.SourcePath);

        var first = new ContactCard { GivenName = "Ada" };
        var second = new ContactCard { GivenName = "Alan" };
        summary.Records.Add(first);
        summary.Records.Add(second);
        summary.Warnings.Add("Row 3 has no email.");
        summary.SourcePath = "contacts.csv";

        Assert.Equal(new[] { first, second }, summary.Records);
        Assert.Equal(new[] { "Row 3 has no email." }, summary.Warnings);
        Assert.Equal("contacts.csv", summary.SourcePath);
        Assert.True(summary.HasWarnings);
        Assert.True(summary.HasErrors);
        // RecordCount is expected to be 5, the same as ProcessedCount, even though Records holds
        // only the two cards added above.
        Assert.Equal(5, summary.RecordCount);
    }

    [Fact]
    public void EqualCountersGiveNoWarningsOrErrors()
    {
        // Here ProcessedCount equals SkippedCount, and ErrorCount and WarningCount are both 2;
        // these counters are expected to leave both flags false, while the first test's 5, 1, 2
        // and 1 make both true.
        var summary = new ImportSummary { ProcessedCount = 4, SkippedCount = 4, ErrorCount = 2, WarningCount = 2 };

        Assert.False(summary.HasWarnings);
        Assert.False(summary.HasErrors);
    }
}
