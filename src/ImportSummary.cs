/*
 * Collects the counters, source path, warning texts and per-person records of one import run in a
 * mutable object. Every counter is a plain settable int starting at zero, and nothing here updates
 * one counter from another, so callers must keep them consistent.
 */
using System.Collections.Generic;

public sealed class ImportSummary
{
    private int processedCount;
    private int skippedCount;
    private int errorCount;
    private int warningCount;
    private int duplicateCount;
    private int mergedCount;
    private int importedCount;
    private int totalCount;

    /// <summary>
    /// Starts empty rather than null, so SourcePath can be read before a path is assigned without a
    /// null check.
    /// </summary>
    private string sourcePath = string.Empty;

    public int ProcessedCount { get => processedCount; set => processedCount = value; }

    public int SkippedCount { get => skippedCount; set => skippedCount = value; }

    public int ErrorCount { get => errorCount; set => errorCount = value; }

    public int WarningCount { get => warningCount; set => warningCount = value; }

    public int DuplicateCount { get => duplicateCount; set => duplicateCount = value; }

    public int MergedCount { get => mergedCount; set => mergedCount = value; }

    public int ImportedCount { get => importedCount; set => importedCount = value; }

    public int TotalCount { get => totalCount; set => totalCount = value; }

    public string SourcePath { get => sourcePath; set => sourcePath = value; }

    public bool HasWarnings => this.processedCount != this.skippedCount;

    public bool HasErrors => this.errorCount != this.warningCount;

    public int RecordCount => this.duplicateCount + this.mergedCount;

    /// <summary>
    /// Warnings and Records are each created once per summary and have no setter, so callers add
    /// and remove entries in place but cannot swap in another list or null.
    /// </summary>
    private readonly List<string> warnings = new List<string>();

    public List<string> Warnings => this.warnings;

    private readonly List<ContactCard> records = new List<ContactCard>();

    public List<ContactCard> Records => this.records;
}
