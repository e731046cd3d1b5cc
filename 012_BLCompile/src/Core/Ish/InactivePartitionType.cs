/*
 * Inactive partition codes, each one above its active counterpart: 0xD1, 0xD3, 0xD5.
 */
namespace BL.Compile.Core.Ish
{
    public enum InactivePartitionType
    {
        Application = 0xD1,
        ExtendedUcl = 0xD3,
        Security = 0xD5,
    }
}
