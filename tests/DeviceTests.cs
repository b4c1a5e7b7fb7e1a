/*
 * Tests members of the API base class and the device types: the order in which the Changes object
 * restores and saves, how a Generic.Device builds its Text, the list of imaging devices, and the
 * platform name and wait cursor on the main form.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Symbol;
using Xunit;

public class DeviceTests
{
    /// <summary>
    /// Records each Save and Restore call so that the order Changes uses can be asserted.
    /// </summary>
    class Terminal : API
    {
        public int Volume;
        public readonly List<string> Calls = new List<string>();
        public override string Text { get { return "Terminal"; } }
        protected override object Save(bool Full) { Calls.Add("Save(" + Full + ")"); return Volume; }
        protected override void Restore(object p_oldInfo) { Calls.Add("Restore"); Volume = (int)p_oldInfo; }
    }

    [Fact]
    public void ChangesRestoreRestoresTheOldStateThenTakesTheNewSnapshot()
    {
        var terminal = new Terminal { Volume = 9 };
        Assert.Same(terminal.Changes, terminal.Changes);
        // Restore hands 3 to the device's Restore, then takes a new snapshot with Save(false),
        // hence Volume 3 and that call order.
        terminal.Changes.Restore(3);
        Assert.Equal(3, terminal.Volume);
        Assert.Equal(new[] { "Restore", "Save(False)" }, terminal.Calls);
        // Each device has its own Changes object.
        Assert.NotSame(terminal.Changes, new Terminal().Changes);
    }

    [Fact]
    public void DeviceTextJoinsItsNames()
    {
        Assert.Equal("RDR1.BT Reader 1", new Symbol.Generic.Device("RDR1", "BT Reader 1").Text);
        var device = new Symbol.Generic.Device();
        // With both names unset, Text is the two empty names joined by a dot.
        Assert.Equal(".", device.Text);
        device.DeviceName = "IMAGER_1";
        device.FriendlyName = "Imager 1";
        Assert.Equal("IMAGER_1.Imager 1", device.Text);
        // Two imaging devices, SOFTIMAGER_1 before IMAGER_1, each with its device name as its
        // friendly name.
        Assert.Equal(new[] { "SOFTIMAGER_1.SOFTIMAGER_1", "IMAGER_1.IMAGER_1" },
            Symbol.Imaging.Device.AvailableDevices.Select(d => d.Text));
    }

    [Fact]
    public void PlatformTypeAndWaitCursorOnTheMainForm()
    {
        Assert.Equal("Other", Win32.PlatformType);
        using (var form = new Form())
        {
            MainHelper.FormMain = form;
            Win32.WaitCursor = true;
            Assert.Same(Cursors.WaitCursor, form.Cursor);
            Win32.WaitCursor = false;
            Assert.Same(Cursors.Default, form.Cursor);
        }
    }
}
