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
        LittenEndianUTF8 = 6
    }
}
