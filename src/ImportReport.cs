/*
 * Tallies one import's outcome counts along with free-text messages and ValidationIssue entries;
 * both lists are created once and filled in place.
 */
using System.Collections.Generic;

public sealed class ImportReport
{
    private int total;

    private int succeeded;

    private int failed;

    private int skipped;

    private int duplicates;

    private readonly List<string> messages = new List<string>();

    private readonly List<ValidationIssue> issues = new List<ValidationIssue>();

    public int Total { get => total; set => total = value; }

    public int Succeeded { get => succeeded; set => succeeded = value; }

    public int Failed { get => failed; set => failed = value; }

    public int Skipped { get => skipped; set => skipped = value; }

    public int Duplicates { get => duplicates; set => duplicates = value; }

    /// <summary>
    /// True whenever Succeeded differs from Total. Total 10 with Succeeded 8 gives true, and Total
    /// 10 with Succeeded 10 gives false.
    /// </summary>
    public bool HasFailures => this.total != this.succeeded;

    public bool IsComplete => this.failed != this.skipped;

    /// <summary>
    /// Adds the duplicate count to the issue count, so 3 duplicates and 4 issues give 7.
    /// </summary>
    public int WarningTotal => this.duplicates + this.issues.Count;

    public List<string> Messages => this.messages;

    public List<ValidationIssue> Issues => this.issues;
}
