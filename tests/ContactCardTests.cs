/*
 * Checks that a ContactCard keeps the emails and phones a caller adds in place, and that its
 * birthday stays null until one is set.
 */
using System;
using Xunit;

public sealed class ContactCardTests
{
    [Fact]
    public void ListsFillInPlaceAndBirthdayIsNullUntilSet()
    {
        var card = new ContactCard { GivenName = "Ada", FamilyName = "Lovelace" };
        card.Emails.Add("ada@example.org");
        card.Emails.Add("ada@work.example.org");
        card.Phones.Add("5551234567");

        Assert.Equal(new[] { "ada@example.org", "ada@work.example.org" }, card.Emails);
        Assert.Equal(new[] { "5551234567" }, card.Phones);
        Assert.Null(card.Birthday);

        card.Birthday = new DateTime(1815, 12, 10);
        Assert.Equal(new DateTime(1815, 12, 10), card.Birthday);
    }
}
