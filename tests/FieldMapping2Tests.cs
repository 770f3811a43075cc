/*
 * Checks that a FieldMapping2 keeps the source header, the CsvToVcfFieldTarget name and the column
 * index that a caller puts there.
 */
using WindowsFormsAppConverter;
using Xunit;

public sealed class FieldMapping2Tests
{
    [Fact]
    public void MappingHoldsSourceTargetAndIndex()
    {
        var mapping = new FieldMapping2 { Source = "Mobile Phone", Target = nameof(CsvToVcfFieldTarget.Mobile), Index = 2 };

        Assert.Equal("Mobile Phone", mapping.Source);
        Assert.Equal("Mobile", mapping.Target);
        Assert.Equal(2, mapping.Index);
    }
}
