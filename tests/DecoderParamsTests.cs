using System.ComponentModel;
using System.Linq;
using Barcode;
using Xunit;

public class DecoderParamsTests
{
    [Fact]
    public void TheGridShowsTheOptionGroupsAsExpandableObjects()
    {
        var decoder = new DecoderParams();
        Assert.IsType<ExpandableObjectConverter>(TypeDescriptor.GetConverter(decoder));
        PropertyDescriptorCollection groups = TypeDescriptor.GetProperties(decoder);
        Assert.Equal(new[] { "CODABARParams", "CODE128Params", "CODE39Params", "D2OF5Params", "EAN8Params",
            "I2OF5Params", "MSIParams", "UPCAParams", "UPCE0Params" },
            groups.Cast<PropertyDescriptor>().Select(p => p.Name).OrderBy(n => n));
        foreach (PropertyDescriptor group in groups)
        {
            object options = group.GetValue(decoder);
            Assert.NotNull(options);
            Assert.Same(options, group.GetValue(decoder));
            Assert.IsType<ExpandableObjectConverter>(group.Converter);
            Assert.True(group.Converter.GetPropertiesSupported());
        }
        Assert.Equal(DesignerSerializationVisibility.Content, groups["CODE39Params"].SerializationVisibility);
    }
}
