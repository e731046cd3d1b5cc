/*
 * Nibble positions valued 7 and 3; Left and High alias Upper, Right aliases Lower.
 */
namespace BL.Compile.Core.Ish.Layouts
{
    public enum Nibble
    {
        Upper = 0x7,
        Lower = 0x3,
        Left = Upper,
        Right = Lower,
        High = Upper,
    }
}
