/*
 * Names the contact fields that a CSV column can be mapped to, with None for a column that maps
 * to nothing. CsvToVcfConverter keys its header alias table by these members.
 */
namespace WindowsFormsAppConverter
{
    public enum CsvToVcfFieldTarget
    {
        None,
        Name,
        Mobile,
        Email,
        Company,
        Title,
        Category,
        Note,
        Address,
        Address2,
        City,
        State,
        PostalCode,
        Country,
        Birthday,
        AnniversaryDate
    }
}
