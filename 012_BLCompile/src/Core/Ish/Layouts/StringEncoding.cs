namespace BL.Compile.Core.Ish.Layouts
{
    /// <summary>
    /// Encoding of a string field.
    /// </summary>
    public enum StringEncoding
    {
        Unicode = 0,
        Ascii = 1,
        Bcd = 2,
        Bch = 3,
        LittenEndianUnicode = 4,
        UTF8 = 5,
        LittenEndianUTF8 = 6,
        ASCII = Ascii,
        UNICODE = Unicode,
        BinaryCodedChar4Bit = Bcd,
        BC = Bcd,
        BinaryCodedChar6Bit = Bch,
        BC_FILL = Bch,
        UnicodeLittleEndian = LittenEndianUnicode,
        UNICODE_LE = LittenEndianUnicode,
        Utf8 = UTF8,
        // 117's encrypted passwords: hex digits, two a byte (96 digits fill the 48-byte block),
        // justified, which the engine allows for the binary-coded forms and not for ASCII.
        UInt8 = Bch,
        Raw = Bch,
        // 142's security validator: its own nibble reader of the ASK history (hex digits unless BCD)
        DEFAULT_STRING = Unicode,
        BCD = Bcd
    }
}
