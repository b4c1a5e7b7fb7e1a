/*
 * Checks how DecoderParams appears in a PropertyGrid through TypeDescriptor. It asserts the exact
 * set of top-level rows and that each Params group returns one lasting object that expands in
 * place. It also checks that editing an option through its descriptor, from a string as the grid
 * does, changes the decoder's own option object.
 */
using System.ComponentModel;
using System.Linq;
using Barcode;
using Symbol.Barcode;
using Xunit;

public class DecoderParamsTests
{
    [Fact]
    public void TheGridShowsTheSwitchesAndEditsTheOptionGroupsInPlace()
    {
        var decoder = new DecoderParams();
        Assert.IsType<ExpandableObjectConverter>(TypeDescriptor.GetConverter(decoder));
        PropertyDescriptorCollection rows = TypeDescriptor.GetProperties(decoder);
        // Ten switch rows and nine Params groups; EAN13 alone has no group. Names are sorted
        // ordinally so that upper-case and digit order is fixed.
        Assert.Equal(new[] { "CODABAR", "CODABARParams", "CODE128", "CODE128Params", "CODE39", "CODE39Params",
            "D2OF5", "D2OF5Params", "EAN13", "EAN8", "EAN8Params", "I2OF5", "I2OF5Params", "MSI", "MSIParams",
            "UPCA", "UPCAParams", "UPCE0", "UPCE0Params" },
            rows.Cast<PropertyDescriptor>().Select(p => p.Name).OrderBy(n => n, System.StringComparer.Ordinal));
        foreach (PropertyDescriptor group in rows.Cast<PropertyDescriptor>().Where(p => p.Name.EndsWith("Params")))
        {
            object options = group.GetValue(decoder);
            Assert.NotNull(options);
            // The same instance comes back on a second read, so edits made through the grid land
            // on the object the decoder keeps.
            Assert.Same(options, group.GetValue(decoder));
            Assert.IsType<ExpandableObjectConverter>(group.Converter);
            Assert.True(group.Converter.GetPropertiesSupported());
        }
        // Content visibility makes a designer serialize the group's inner options instead of
        // replacing the object.
        Assert.Equal(DesignerSerializationVisibility.Content, rows["CODE39Params"].SerializationVisibility);

        rows["I2OF5"].SetValue(decoder, DisabledEnabled.Enabled);
        Assert.Equal(DisabledEnabled.Enabled, rows["I2OF5"].GetValue(decoder));

        object i2of5 = rows["I2OF5Params"].GetValue(decoder);
        PropertyDescriptorCollection i2of5Options = rows["I2OF5Params"].Converter.GetProperties(i2of5);
        Assert.Equal(new[] { "CheckDigitScheme", "ConvertToEAN13", "Redundancy", "ReportCheckDigit" },
            i2of5Options.Cast<PropertyDescriptor>().Select(p => p.Name).OrderBy(n => n));
        PropertyDescriptor scheme = i2of5Options["CheckDigitScheme"];
        // The standard values come in declaration order: NONE, USS, OPCC.
        Assert.Equal(new object[] { I2of5CheckDigitScheme.NONE, I2of5CheckDigitScheme.USS, I2of5CheckDigitScheme.OPCC },
            scheme.Converter.GetStandardValues().Cast<object>());
        // ConvertFromString parses the enum name as the grid's drop-down does; the next two checks
        // show the write reaches decoder.I2OF5Params.
        scheme.SetValue(i2of5, scheme.Converter.ConvertFromString("OPCC"));
        Assert.Equal(I2of5CheckDigitScheme.OPCC, decoder.I2OF5Params.CheckDigitScheme);
        Assert.Equal(I2of5CheckDigitScheme.OPCC, scheme.GetValue(i2of5));
    }
}
