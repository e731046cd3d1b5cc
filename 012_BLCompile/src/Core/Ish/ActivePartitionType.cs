/*
 * Active partition type codes, the even byte values 0xD0, 0xD2 and 0xD4.
 */
namespace BL.Compile.Core.Ish
{
    public enum ActivePartitionType
    {
        Application = 0xD0,
        ExtendedUcl = 0xD2,
        Security = 0xD4,
    }
}
