namespace Symbol.Barcode
{
    /// <summary>
    /// Number of check digits that Code 11 barcodes carry.
    /// </summary>
    public enum Code11CheckDigitCount
    {
        NO_CHECK_DIGIT,
        ONE_CHECK_DIGIT,
        TWO_CHECK_DIGITS
    }

    /// <summary>
    /// Check digit scheme of Interleaved 2 of 5 barcodes.
    /// </summary>
    public enum I2of5CheckDigitScheme
    {
        NONE,
        USS,
        OPCC
    }

    /// <summary>
    /// Number of check digits that MSI barcodes carry.
    /// </summary>
    public enum MsiCheckDigitCount
    {
        ONE_CHECK_DIGIT,
        TWO_CHECK_DIGITS
    }

    /// <summary>
    /// Scheme of the second check digit of MSI barcodes.
    /// </summary>
    public enum MsiCheckDigitScheme
    {
        MOD_10_10,
        MOD_11_10
    }

    /// <summary>
    /// What a UPC barcode's data is preceded by.
    /// </summary>
    public enum PreambleType
    {
        NONE,
        SYSTEM_CHAR,
        COUNTRY_AND_SYSTEM_CHAR
    }
}
