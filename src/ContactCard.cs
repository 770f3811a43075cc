/*
 * Holds one person's card data as plain settable fields: name parts, organisation and job, single
 * email, phone, mobile and fax values plus email and phone lists, a postal address, an optional
 * birthday, and website, note and uid text. Nothing here validates or links fields, so the single
 * Email and Phone values can disagree with the Emails and Phones lists, and every string starts
 * null.
 */
using System;
using System.Collections.Generic;

public sealed class ContactCard
{
    private string prefix;

    private string givenName;

    private string middleName;

    private string familyName;

    private string suffix;

    private string nickname;

    private string organization;

    private string department;

    private string jobTitle;

    private string email;

    private string phone;

    private string mobilePhone;

    private string fax;

    private string street;

    private string city;

    private string region;

    private string postalCode;

    private DateTime? birthday;

    /// <summary>
    /// Created once per card with no setter, so callers fill Emails and Phones in place and never
    /// see null lists.
    /// </summary>
    private readonly List<string> emails = new List<string>();

    private readonly List<string> phones = new List<string>();

    private string fullName;

    private string sortName;

    private string displayName;

    public string Prefix { get => prefix; set => prefix = value; }

    public string GivenName { get => givenName; set => givenName = value; }

    public string MiddleName { get => middleName; set => middleName = value; }

    public string FamilyName { get => familyName; set => familyName = value; }

    public string Suffix { get => suffix; set => suffix = value; }

    public string Nickname { get => nickname; set => nickname = value; }

    public string Organization { get => organization; set => organization = value; }

    public string Department { get => department; set => department = value; }

    public string JobTitle { get => jobTitle; set => jobTitle = value; }

    public string Email { get => email; set => email = value; }

    public string Phone { get => phone; set => phone = value; }

    public string MobilePhone { get => mobilePhone; set => mobilePhone = value; }

    public string Fax { get => fax; set => fax = value; }

    public string Street { get => street; set => street = value; }

    public string City { get => city; set => city = value; }

    public string Region { get => region; set => region = value; }

    public string PostalCode { get => postalCode; set => postalCode = value; }

    /// <summary>
    /// Nullable, so a missing birthday stays null instead of falling back to DateTime.MinValue.
    /// </summary>
    public DateTime? Birthday { get => birthday; set => birthday = value; }

    public List<string> Emails => this.emails;

    public List<string> Phones => this.phones;

    public string Website { get; set; }

    public string Note { get; set; }

    public string Uid { get; set; }

    public string FullName => this.fullName;

    public string SortName => this.sortName;

    /// <summary>
    /// NoInlining stops the JIT from inlining this getter, so it stays a real call and appears as
    /// its own stack frame.
    /// </summary>
    public string DisplayName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return this.displayName; } }
}
