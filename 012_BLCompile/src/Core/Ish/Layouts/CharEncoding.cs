/*
 * Character encodings a layout can name, numbered zero to three.
 */
namespace BL.Compile.Core.Ish.Layouts
{
    public enum CharEncoding
    {
        Unicode = 0,
        Ascii = 1,
        Bcd = 2,
        Bch = 3,
    }
}
