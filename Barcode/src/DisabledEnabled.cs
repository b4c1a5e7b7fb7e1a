namespace Barcode
{
    /// <summary>
    /// The on/off switch of a barcode type.
    /// </summary>
    public enum DisabledEnabled
    {
        Disabled,
        Enabled
    }
}
