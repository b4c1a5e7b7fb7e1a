/*
 * Tests PropertyAttribute, which reads the tag attributes on a property of an API device. Each
 * subclass below reads the tags of the Scanner property that has its own class name. The tags are
 * exposed as flags, range, class, value list and value strings. SetIndex stores the object of the
 * chosen PropertyValue into that property. Bad use throws OperationFailureException.
 */
using System;
using Symbol;
using Symbol.Attributes;
using Symbol.Exceptions;
using Xunit;

public class PropertyAttributeTests
{
    // A device class as the library tags its properties: name, help, type, read-only, range,
    // class, then the enumeration values.
    class Scanner : API
    {
        [PropertyName("Mode")]
        [HelpText("How the scanner aims")]
        [PropertyType(typeof(int), "enum")]
        [PropertyReadOnly(false)]
        [PropertyRange(0, 2, 1)]
        [PropertyClass(typeof(int), "AimModes", 7)]
        [PropertyValue("OFF", 0, 10)]
        [PropertyValue("DOT", 1, 20)]
        [PropertyValue("LINE", 2, 30)]
        public int Mode { get; set; }

        /// <summary>
        /// true marks the name optional, which is read back as Name.IsOptional.
        /// </summary>
        [PropertyName("Timeout", true)]
        [HelpText("Read timeout")]
        [PropertyType(typeof(uint), "uint32_t")]
        [PropertyReadOnly(true)]
        [PropertyRange(0, 5000, 100)]
        [PropertyClass(typeof(uint), "", 0)]
        public uint Timeout { get; set; }

        /// <summary>
        /// Only name and help tags are present, which is too few for reading Name.
        /// </summary>
        [PropertyName("Label")]
        [HelpText("No type tags")]
        public string Label { get; set; }

        public override string Text { get { return "Scanner"; } }
        protected override object Save(bool Full) { return null; }
        protected override void Restore(object p_oldInfo) { }
    }

    class Mode : PropertyAttribute { public Mode(API p_owner) : base(p_owner) { } }
    class Timeout : PropertyAttribute { public Timeout(API p_owner) : base(p_owner) { } }
    class Label : PropertyAttribute { public Label(API p_owner) : base(p_owner) { } }

    [Fact]
    public void ReadsTheTagsOfAnEnumeratedProperty()
    {
        var mode = new Mode(new Scanner());
        Assert.Equal("Mode", mode.Name.s);
        Assert.False(mode.Name.IsOptional);
        Assert.Equal("How the scanner aims", mode.Help.s);
        Assert.Equal(typeof(int), mode.Type.t);
        // PropertyRange gives min 0, max 2 and increment 1.
        Assert.Equal(new[] { 0, 2, 1 }, new[] { mode.ValueRange.min, mode.ValueRange.max, mode.ValueRange.inc });
        Assert.Equal("AimModes", mode.SubClass.s);
        // ValueList holds the second PropertyValue arguments in declaration order, and
        // ValueStrings holds their names.
        Assert.Equal(new[] { 0, 1, 2 }, Array.ConvertAll(mode.ValueList, v => v.n));
        Assert.Equal(new[] { "OFF", "DOT", "LINE" }, mode.ValueStrings);
        Assert.True(mode.IsEnum && mode.HasValueStrings && mode.HasValueList && mode.IsClass && mode.HasHelp);
        // The enum type name makes Mode an enumeration rather than a value, and
        // PropertyReadOnly(false) leaves IsReadOnly false.
        Assert.False(mode.IsReadOnly || mode.IsValue || mode.IsBool || mode.IsString);
    }

    [Fact]
    public void ReadsTheTagsOfANumericProperty()
    {
        var timeout = new Timeout(new Scanner());
        Assert.True(timeout.Name.IsOptional);
        // The uint32_t type gives IsUint and IsValue, and PropertyReadOnly(true) gives IsReadOnly.
        Assert.True(timeout.IsUint && timeout.IsValue && timeout.IsReadOnly);
        Assert.False(timeout.IsEnum || timeout.IsClass || timeout.HasValueList);
        // Timeout has no PropertyValue tags, so asking for ValueStrings throws.
        Assert.Throws<OperationFailureException>(() => timeout.ValueStrings);
    }

    [Fact]
    public void SetIndexSetsThePropertyToThatValuesObject()
    {
        var scanner = new Scanner();
        var mode = new Mode(scanner);
        // Index 2 is LINE, so the owning scanner's Mode becomes 30.
        mode.SetIndex(2);
        Assert.Equal(30, scanner.Mode);
        var other = new Scanner();
        // The two-argument form writes 10, for OFF, to another object and leaves the owner at 30.
        mode.SetIndex(other, 0);
        Assert.Equal(10, other.Mode);
        Assert.Equal(30, scanner.Mode);
    }

    [Fact]
    public void SetIndexRefusesABadIndexOrANonEnumeration()
    {
        var scanner = new Scanner();
        var mode = new Mode(scanner);
        // Indexes outside 0 to 2 throw, for the owner and for another object; a property that is
        // not an enumeration throws for any index.
        Assert.Throws<OperationFailureException>(() => mode.SetIndex(3));
        Assert.Throws<OperationFailureException>(() => mode.SetIndex(-1));
        Assert.Throws<OperationFailureException>(() => mode.SetIndex(scanner, 3));
        Assert.Throws<OperationFailureException>(() => new Timeout(scanner).SetIndex(0));
        // None of the failed calls changed Mode.
        Assert.Equal(0, scanner.Mode);
    }

    [Fact]
    public void APropertyWithFewerThanFourTagsFails()
    {
        // Label has only two tags, fewer than four, so reading Name throws.
        Assert.Throws<OperationFailureException>(() => new Label(new Scanner()).Name);
    }
}
