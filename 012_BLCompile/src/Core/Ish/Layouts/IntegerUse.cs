/*
 * Roles an integer field can take, from plain value to item reference, 0–6.
 */
namespace BL.Compile.Core.Ish.Layouts
{
    public enum IntegerUse
    {
        Value = 0,
        Enumerated = 1,
        Calculated = 2,
        EnumeratedCalculated = 3,
        Index = 4,
        IPAddress = 5,
        ItemReference = 6
    }
}
