/*
 * Fills two ContactCards, an ImportSummary, an ImportReport and one FieldMapping2 as a caller
 * would, then prints the cards, the mapping and the derived counts.
 */
using System;
using WindowsFormsAppConverter;

// Only Ada gets a birthday; Alan's stays null, so the loop prints 1815-12-10 for her and none for
// him.
var ada = new ContactCard { GivenName = "Ada", FamilyName = "Lovelace", Birthday = new DateTime(1815, 12, 10) };
ada.Emails.Add("ada@example.org");
ada.Phones.Add("5551234567");

var alan = new ContactCard { GivenName = "Alan", FamilyName = "Turing" };
alan.Emails.Add("alan@example.org");
// Phones are kept as the raw digit strings given, ten digits for Ada and eleven here, and this
// program applies no formatting to them.
alan.Phones.Add("15559876543");

// The counters are set by hand and are not derived from Records: TotalCount is 3 while only two
// cards are added below.
var summary = new ImportSummary { ProcessedCount = 3, SkippedCount = 1, ErrorCount = 1, WarningCount = 1, DuplicateCount = 1, MergedCount = 1, ImportedCount = 2, TotalCount = 3, SourcePath = "contacts.csv" };
summary.Records.Add(ada);
summary.Records.Add(alan);
summary.Warnings.Add("Row 3 has no email.");

var report = new ImportReport { Total = 3, Succeeded = 2, Failed = 0, Skipped = 1, Duplicates = 1 };
report.Messages.Add("Imported 2 of 3 rows from contacts.csv.");
report.Issues.Add(new ValidationIssue { Field = "Email", Value = "", Reason = "Email is empty." });

// nameof yields the enum member's name, so Target holds the string "Mobile" rather than a
// CsvToVcfFieldTarget value.
var mapping = new FieldMapping2 { Source = "Mobile Phone", Target = nameof(CsvToVcfFieldTarget.Mobile), Index = 0 };

foreach (ContactCard card in summary.Records)
{
    Console.WriteLine($"{card.GivenName} {card.FamilyName}: emails {string.Join(", ", card.Emails)}; phones {string.Join(", ", card.Phones)}; birthday {(card.Birthday.HasValue ? card.Birthday.Value.ToString("yyyy-MM-dd") : "none")}");
}

Console.WriteLine($"Mapping: column {mapping.Index} \"{mapping.Source}\" -> {mapping.Target}");
// Reading Warnings[0] depends on the one warning added earlier, just as the next line depends on
// the message and issue added to the report.
Console.WriteLine($"Summary of {summary.SourcePath}: RecordCount {summary.RecordCount}, HasWarnings {summary.HasWarnings}, HasErrors {summary.HasErrors}, warning \"{summary.Warnings[0]}\"");
Console.WriteLine($"Report: HasFailures {report.HasFailures}, IsComplete {report.IsComplete}, WarningTotal {report.WarningTotal}, message \"{report.Messages[0]}\", issue {report.Issues[0].Field}: {report.Issues[0].Reason}");
