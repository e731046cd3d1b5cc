/*
 * Justification has just two values, Left and Right; every other name is an alias of one of them.
 */
namespace BL.Compile.Core.Ish.Layouts
{
    public enum FieldJustification
    {
        Left = 0,
        Right = 1,
        None = Left,
        LeftJustified = Left,
        JustifyLeft = Left,
        LeftTruncateFill = Left,
        PadLeftNull = Right,
        LEFT = Left,
        RIGHT = Right,
    }
}
