/*
 * Holds the options of one CSV import, as CsvFile.Options refers to them. No file reads or sets any
 * option yet, so the type has no members.
 */
public sealed class ImportProfile
{
}
