/*
 * Gathers static lookup data for turning CSV rows into contact records: length limits, phone
 * separator characters, compiled patterns for digit-only phone numbers, three date shapes and a
 * letter-digit code, an alias table from header text to target fields, and several lower-case word
 * lists. The private nested types model the parsed input (a CsvFile with its header names,
 * ParsedRow list and ImportProfile options), one person's converted record, and per-contact
 * counters. All tables are static readonly fields built once when the type is first used, so an
 * exception in any initializer surfaces as a TypeInitializationException on first access.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using WindowsFormsAppConverter;

public static class CsvToVcfConverter
{
    private const int PathLengthLimit = 259;

    private const int DirectoryLengthLimit = 247;

    private const int TrimmedLengthLimit = 245;

    /// <summary>
    /// Holds ten single-character strings, with an en dash and an em dash beside the ASCII hyphen,
    /// both slash directions and the plus sign. Removing each of them from +1 (555) 123-4567 leaves
    /// 15551234567, which the eleven-digit pattern below accepts.
    /// </summary>
    private static readonly string[] PhoneSeparators = new string[10]
    {
        " ", "-", "–", "—", "(", ")", ".", "/", "\\", "+"
    };

    /// <summary>
    /// Uses [0-9] rather than \d, so only ASCII digits count. 5551234567 matches, while
    /// 555-123-4567 fails until its hyphens are gone; as with every pattern here, the .NET $ anchor
    /// also matches before one trailing newline, so a value ending in \n still passes.
    /// </summary>
    private static readonly Regex TenDigitPattern = new Regex("^[0-9]{10}$", RegexOptions.Compiled);

    /// <summary>
    /// Matches exactly eleven ASCII digits, such as 15551234567. A ten-digit value fails here, and
    /// a twelve-digit one fails both this and the ten-digit pattern.
    /// </summary>
    private static readonly Regex ElevenDigitPattern = new Regex("^[0-9]{11}$", RegexOptions.Compiled);

    /// <summary>
    /// Requires a two-digit month 01–12, a slash, a two-digit day 01–31, a slash, then four digits.
    /// The day range is the same for every month, and a month or day written without its leading
    /// zero fails.
    /// </summary>
    private static readonly Regex UsDatePattern = new Regex("^(0[1-9]|1[0-2])/(0[1-9]|[12][0-9]|3[01])/\\d{4}$", RegexOptions.Compiled);

    /// <summary>
    /// Checks only the shape: four digits, hyphen, two digits, hyphen, two digits, with no range
    /// check on month or day. Unlike the phone patterns, \d here also accepts non-ASCII Unicode
    /// digits.
    /// </summary>
    private static readonly Regex IsoDatePattern = new Regex("^\\d{4}-\\d{2}-\\d{2}$", RegexOptions.Compiled);

    /// <summary>
    /// Accepts any run of exactly eight digits, so on its own it cannot tell a date from another
    /// eight-digit number; \d again admits Unicode digits.
    /// </summary>
    private static readonly Regex CompactDatePattern = new Regex("^\\d{8}$", RegexOptions.Compiled);

    /// <summary>
    /// Case-sensitive: two upper-case ASCII letters, a hyphen and four digits. AB-1234 matches, but
    /// ab-1234 and AB1234 do not.
    /// </summary>
    private static readonly Regex CodePattern = new Regex("^[A-Z]{2}-\\d{4}$", RegexOptions.Compiled);

    /// <summary>
    /// Maps each target field to the header texts that name it. Every alias is lower case with
    /// single inner spaces, so a header must be lowered and trimmed to match by exact text, and
    /// spelling variants such as address 1 and address1 are listed separately. No alias appears
    /// under two targets, so an exact match picks at most one target. None maps to an empty array,
    /// and reading a target that has no entry through the indexer throws KeyNotFoundException.
    /// </summary>
    private static readonly Dictionary<CsvToVcfFieldTarget, string[]> FieldAliases = new Dictionary<CsvToVcfFieldTarget, string[]>
    {
        {
            CsvToVcfFieldTarget.None,
            new string[0]
        },
        {
            CsvToVcfFieldTarget.Name,
            new string[4]
            {
                "name",
                "full name",
                "fullname",
                "contact name"
            }
        },
        {
            CsvToVcfFieldTarget.Mobile,
            new string[7]
            {
                "mobile",
                "cell",
                "cell phone",
                "mobile phone",
                "mobilephone",
                "cellphone",
                "mobile number"
            }
        },
        {
            CsvToVcfFieldTarget.Email,
            new string[3]
            {
                "email",
                "email address",
                "mail"
            }
        },
        {
            CsvToVcfFieldTarget.Company,
            new string[5]
            {
                "company",
                "organization",
                "organisation",
                "org",
                "company name"
            }
        },
        {
            CsvToVcfFieldTarget.Title,
            new string[4]
            {
                "title",
                "job title",
                "jobtitle",
                "position"
            }
        },
        {
            CsvToVcfFieldTarget.Category,
            new string[5]
            {
                "category",
                "categories",
                "group",
                "department",
                "label"
            }
        },
        {
            CsvToVcfFieldTarget.Note,
            new string[2]
            {
                "note",
                "notes"
            }
        },
        {
            CsvToVcfFieldTarget.Address,
            new string[3]
            {
                "address",
                "address 1",
                "address1"
            }
        },
        {
            CsvToVcfFieldTarget.Address2,
            new string[3]
            {
                "address2",
                "address 2",
                "suite"
            }
        },
        {
            CsvToVcfFieldTarget.City,
            new string[3]
            {
                "city",
                "locality",
                "town"
            }
        },
        {
            CsvToVcfFieldTarget.State,
            new string[5]
            {
                "state",
                "region",
                "province",
                "county",
                "state or province"
            }
        },
        {
            CsvToVcfFieldTarget.PostalCode,
            new string[4]
            {
                "zip",
                "zip code",
                "postal code",
                "postcode"
            }
        },
        {
            CsvToVcfFieldTarget.Country,
            new string[2]
            {
                "country",
                "country/region"
            }
        },
        {
            CsvToVcfFieldTarget.Birthday,
            new string[2]
            {
                "birthday",
                "birth date"
            }
        },
        {
            CsvToVcfFieldTarget.AnniversaryDate,
            new string[2]
            {
                "anniversary",
                "anniversary date"
            }
        }
    };

    /// <summary>
    /// Three lower-case strings; the last two also appear at the head of TwoLetterCodes.
    /// </summary>
    private static readonly string[] ReservedPrefixes = new string[3]
    {
        "riley",
        "ap",
        "qa"
    };

    /// <summary>
    /// Twenty-six lower-case two-letter strings. The declared array size must equal the element
    /// count or the code does not compile, so any added or removed entry needs the size changed
    /// too.
    /// </summary>
    private static readonly string[] TwoLetterCodes = new string[26]
    {
        "ap",
        "qa",
        "cc",
        "qs",
        "af",
        "pt",
        "cs",
        "ad",
        "hr",
        "ha",
        "ac",
        "tz",
        "ma",
        "tp",
        "ie",
        "ta",
        "se",
        "sc",
        "np",
        "pr",
        "da",
        "pm",
        "ea",
        "to",
        "pn",
        "po"
    };

    /// <summary>
    /// Seven lower-case words, held like the other lists in a fixed-size array whose declared
    /// length must match its entries.
    /// </summary>
    private static readonly string[] ReservedNames = new string[7]
    {
        "morgan",
        "casey",
        "taylor",
        "jamie",
        "skipper",
        "quinn",
        "avery"
    };

    /// <summary>
    /// The entry 1 is itself the ending of every other entry, so an ends-with check that walks this
    /// array in order would match 1 first for any of them.
    /// </summary>
    private static readonly string[] TestSuffixes = new string[5]
    {
        "1",
        "01",
        "001",
        "01001",
        "test1"
    };

    /// <summary>
    /// Holds the five TestSuffixes entries plus t1 and compares ignoring case, so TEST1 and T1 are
    /// members. Membership is a hash lookup of the whole string, not an ends-with test.
    /// </summary>
    private static readonly HashSet<string> TestSuffixSet = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
    {
        "01001",
        "001",
        "01",
        "1",
        "test1",
        "t1"
    };

    /// <summary>
    /// One split input line. Values holds the cells, and FieldCount is stored separately, with
    /// nothing here keeping it equal to Values.Length; Values starts as an empty array, but its
    /// setter accepts null.
    /// </summary>
    private sealed class ParsedRow
    {
        private int fieldCount;

        private string[] values = Array.Empty<string>();

        public int FieldCount { get => fieldCount; set => fieldCount = value; }

        public string[] Values { get => values; set => values = value; }
    }

    /// <summary>
    /// One input file with its header names, parsed rows and ImportProfile options. Headers and
    /// Rows are created per instance and have no setter, so they are never null and are filled in
    /// place, while the string fields and Options start null.
    /// </summary>
    private sealed class CsvFile
    {
        private string fileName;

        private bool hasHeader;

        private string description;

        private string notes;

        private readonly List<string> headers = new List<string>();

        private readonly List<ParsedRow> rows = new List<ParsedRow>();

        private ImportProfile options;

        public string FileName { get => fileName; set => fileName = value; }

        public bool HasHeader { get => hasHeader; set => hasHeader = value; }

        public string Description { get => description; set => description = value; }

        public string Notes { get => notes; set => notes = value; }

        public List<string> Headers => this.headers;

        public List<ParsedRow> Rows => this.rows;

        public ImportProfile Options { get => options; set => options = value; }
    }

    /// <summary>
    /// One person's converted fields. Most strings start empty, but Department and Website start
    /// null, so readers must handle both. The Emails, Phones and Categories lists have setters and
    /// can be replaced or set to null, and nothing here copies Email or Phone into them; Birthday
    /// stays null until a date is assigned.
    /// </summary>
    private sealed class ContactRecord
    {
        private string displayName = string.Empty;

        private int sortKey;

        private string givenName = string.Empty;

        private string familyName = string.Empty;

        private string middleName = string.Empty;

        private string prefix = string.Empty;

        private string suffix = string.Empty;

        private string nickname = string.Empty;

        private string organization = string.Empty;

        private string jobTitle = string.Empty;

        private string department;

        private string email = string.Empty;

        private string phone = string.Empty;

        private string mobilePhone = string.Empty;

        private string fax = string.Empty;

        private string street = string.Empty;

        private string city = string.Empty;

        private string postalCode = string.Empty;

        private DateTime? birthday;

        private string website;

        private List<string> emails = new List<string>();

        private List<string> phones = new List<string>();

        private List<string> categories = new List<string>();

        public string DisplayName { get => displayName; set => displayName = value; }

        public int SortKey { get => sortKey; set => sortKey = value; }

        public string GivenName { get => givenName; set => givenName = value; }

        public string FamilyName { get => familyName; set => familyName = value; }

        public string MiddleName { get => middleName; set => middleName = value; }

        public string Prefix { get => prefix; set => prefix = value; }

        public string Suffix { get => suffix; set => suffix = value; }

        public string Nickname { get => nickname; set => nickname = value; }

        public string Organization { get => organization; set => organization = value; }

        public string JobTitle { get => jobTitle; set => jobTitle = value; }

        public string Department { get => department; set => department = value; }

        public string Email { get => email; set => email = value; }

        public string Phone { get => phone; set => phone = value; }

        public string MobilePhone { get => mobilePhone; set => mobilePhone = value; }

        public string Fax { get => fax; set => fax = value; }

        public string Street { get => street; set => street = value; }

        public string City { get => city; set => city = value; }

        public string PostalCode { get => postalCode; set => postalCode = value; }

        public DateTime? Birthday { get => birthday; set => birthday = value; }

        public string Website { get => website; set => website = value; }

        public List<string> Emails { get => emails; set => emails = value; }

        public List<string> Phones { get => phones; set => phones = value; }

        public List<string> Categories { get => categories; set => categories = value; }

        /// <summary>
        /// Returns the same backing field as DisplayName. NoInlining stops the JIT from inlining
        /// this getter, so it remains a separate call and stack frame.
        /// </summary>
        public string FormattedName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return this.displayName; } }
    }

    /// <summary>
    /// Per-contact counters and a score, all zero until set. Nothing in this type derives one value
    /// from another, so whoever fills it must keep the totals consistent.
    /// </summary>
    private sealed class ContactMetrics
    {
        private int phoneCount;

        private int emailCount;

        private int addressCount;

        private int noteCount;

        private int wordCount;

        private int lineCount;

        private int errorCount;

        private int warningCount;

        private int fieldCount;

        private int emptyFieldCount;

        private int duplicateCount;

        private int mergedCount;

        private int validCount;

        private int invalidCount;

        private double score;

        public int PhoneCount { get => phoneCount; set => phoneCount = value; }

        public int EmailCount { get => emailCount; set => emailCount = value; }

        public int AddressCount { get => addressCount; set => addressCount = value; }

        public int NoteCount { get => noteCount; set => noteCount = value; }

        public int WordCount { get => wordCount; set => wordCount = value; }

        public int LineCount { get => lineCount; set => lineCount = value; }

        public int ErrorCount { get => errorCount; set => errorCount = value; }

        public int WarningCount { get => warningCount; set => warningCount = value; }

        public int FieldCount { get => fieldCount; set => fieldCount = value; }

        public int EmptyFieldCount { get => emptyFieldCount; set => emptyFieldCount = value; }

        public int DuplicateCount { get => duplicateCount; set => duplicateCount = value; }

        public int MergedCount { get => mergedCount; set => mergedCount = value; }

        public int ValidCount { get => validCount; set => validCount = value; }

        public int InvalidCount { get => invalidCount; set => invalidCount = value; }

        public double Score { get => score; set => score = value; }
    }
}
