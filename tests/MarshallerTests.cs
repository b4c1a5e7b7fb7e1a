/*
 * Tests the marshal objects. UnmarshalFrom writes an object's value into native memory, MarshalTo
 * reads memory back into an object, and both return 0 on success and nonzero when the given size
 * does not suit the object. Also tests the message window that passes the library's message to a
 * notify delegate, and the helpers that add and remove event handlers.
 */
using System;
using System.Runtime.InteropServices;
using Microsoft.WindowsCE.Forms;
using Symbol.Marshaller;
using Xunit;

public class MarshallerTests
{
    // Writes the object into 16 bytes of native memory, reads it back into another object,
    // and that one into memory again, so both directions are seen.
    static byte[] RoundTrip(MarshalObject from, MarshalObject to, int size)
    {
        IntPtr memory = Marshal.AllocHGlobal(16);
        try
        {
            // Zeroing first makes every byte the object does not write read back as 0.
            Marshal.Copy(new byte[16], 0, memory, 16);
            Assert.Equal(0, from.UnmarshalFrom(memory, size));
            Assert.Equal(0, to.MarshalTo(memory, size));
            // Zeroed again so that the returned bytes come only from the second object's write.
            Marshal.Copy(new byte[16], 0, memory, 16);
            Assert.Equal(0, to.UnmarshalFrom(memory, size));
            var bytes = new byte[16];
            Marshal.Copy(memory, bytes, 0, 16);
            return bytes;
        }
        finally
        {
            SymbolMarshal.FreeHGlobal(memory);
        }
    }

    static int Into(MarshalObject value, int size, bool unmarshal)
    {
        IntPtr memory = Marshal.AllocHGlobal(16);
        try
        {
            Marshal.Copy(new byte[16], 0, memory, 16);
            // Returns the status of one direction against zeroed memory.
            return unmarshal ? value.UnmarshalFrom(memory, size) : value.MarshalTo(memory, size);
        }
        finally
        {
            SymbolMarshal.FreeHGlobal(memory);
        }
    }

    [Fact]
    public void UintObjectsKeepTheirByteSize()
    {
        // A UintObject made from the value alone takes four bytes, and the round trip gives the
        // same bytes as BitConverter on this machine.
        Assert.Equal(BitConverter.GetBytes(0xA1B2C3D4u), RoundTrip(new UintObject(0xA1B2C3D4), new UintObject(), 4).Prefix(4));
        // With a byte size of 2, only 0x34 and 0x12 are written and the third byte stays 0.
        Assert.Equal(new byte[] { 0x34, 0x12, 0 }, RoundTrip(new UintObject(0x1234, 2), new UintObject(0, 2), 2).Prefix(3));
        // Size 3 does not match a four-byte object, in either direction.
        Assert.NotEqual(0, Into(new UintObject(5), 3, true));
        Assert.NotEqual(0, Into(new UintObject(), 3, false));
        Assert.NotEqual(0, Into(new UintObject(0x100, 1), 4, true));
        // A one-byte object accepts size 1 with 0xFF, the largest value a byte holds.
        Assert.Equal(0, Into(new UintObject(0xFF, 1), 1, true));
    }

    [Fact]
    public void FloatObjectsGoIntoMemoryAndBack()
    {
        // 2.5f travels as the same four bytes that BitConverter gives.
        Assert.Equal(BitConverter.GetBytes(2.5f), RoundTrip(new FloatObject(2.5f), new FloatObject(), 4).Prefix(4));
        Assert.NotEqual(0, Into(new FloatObject(1f), 3, true));
        Assert.NotEqual(0, Into(new FloatObject(), 3, false));
    }

    [Fact]
    public void StringObjectsAreZeroTerminatedAsciiOrUtf8()
    {
        // The string is written as ASCII bytes plus a terminating zero, which fits in 8 bytes.
        byte[] ascii = RoundTrip(new StringObject("scan"), new StringObject(0), 8);
        Assert.Equal(new byte[] { (byte)'s', (byte)'c', (byte)'a', (byte)'n', 0 }, ascii.Prefix(5));
        // false selects UTF-8, so é becomes 0xC3 0xA9; Length counts two characters, not three
        // bytes.
        var utf8 = new StringObject(false);
        utf8.s = "é1";
        Assert.Equal(new byte[] { 0xC3, 0xA9, (byte)'1', 0 }, RoundTrip(utf8, new StringObject(false), 8).Prefix(4));
        Assert.Equal(2, utf8.Length);
        var askedAscii = new StringObject(true);
        askedAscii.s = "é";
        // An ASCII string object writes ? for a character outside ASCII.
        Assert.Equal(new byte[] { (byte)'?', 0 }, RoundTrip(askedAscii, new StringObject(0), 8).Prefix(2));
        // Size 4 leaves no room for the zero after the four letters.
        Assert.NotEqual(0, Into(new StringObject("scan"), 4, true));
        // A size of 0 is refused when reading into a string object.
        Assert.NotEqual(0, Into(new StringObject(0), 0, false));
    }

    [Fact]
    public void GapObjectsNeedOnlyTheirRoom()
    {
        // A gap of 6 leaves all 16 bytes zero in both writes.
        Assert.Equal(new byte[16], RoundTrip(new GapObject(6), new GapObject(6), 6));
        // Size 5 is smaller than the six-byte gap, in either direction.
        Assert.NotEqual(0, Into(new GapObject(6), 5, true));
        Assert.NotEqual(0, Into(new GapObject(6), 5, false));
    }

    class Window : SymbolMessageWindow
    {
        public Window(MessageWindowNotify p_Notify) : base(p_Notify) { }
        /// <summary>
        /// Builds a message with only Msg set and passes it to the protected WndProc.
        /// </summary>
        public void Send(int msg) { var m = new Message { Msg = msg }; WndProc(ref m); }
    }

    [Fact]
    public void DoNotifyAndTheSymbolMessageReachTheNotifyDelegate()
    {
        int notified = 0;
        var window = new Window(args => notified++);
        // DoNotify calls the delegate directly, which counts once.
        window.DoNotify(null);
        window.Send(SymbolMessageWindow.WM_SYMBOL);
        window.Send(SymbolMessageWindow.WM_SYMBOL + 1);
        window.Send(0);
        // Only DoNotify and WM_SYMBOL notify; WM_SYMBOL + 1 and 0 are ignored.
        Assert.Equal(2, notified);
    }

    [Fact]
    public void HandlersAddedAreCalledAndRemovedOnesAreNot()
    {
        EventHandler handlers = null;
        string calls = "";
        EventHandler a = (s, e) => calls += "a", b = (s, e) => calls += "b";
        // Starting from null, adding a and then b builds a chain that calls them in that order.
        SymbolMessageWindow.AddToEventHandler(ref handlers, a);
        SymbolMessageWindow.AddToEventHandler(ref handlers, b);
        handlers(null, EventArgs.Empty);
        SymbolMessageWindow.RemoveFromEventHandler(ref handlers, a);
        handlers(null, EventArgs.Empty);
        SymbolMessageWindow.RemoveFromEventHandler(ref handlers, b);
        // Removing both handlers leaves null, so the field reads as having no subscribers.
        Assert.Null(handlers);
        // abb: both handlers ran on the first call, and only b ran after a was removed.
        Assert.Equal("abb", calls);
    }
}

static class ByteArrays
{
    /// <summary>
    /// Copies the first length bytes; Array.Copy throws if the array is shorter.
    /// </summary>
    public static byte[] Prefix(this byte[] bytes, int length)
    {
        var prefix = new byte[length];
        Array.Copy(bytes, prefix, length);
        return prefix;
    }
}
