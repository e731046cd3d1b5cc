/*
 * IP address forms; Network and DottedDecimal are aliases equal to IPv4.
 */
namespace BL.Compile.Core.Ish.Layouts
{
    public enum IPAddressType
    {
        IPv4 = 0,
        IPv6 = 1,
        Network = IPv4,
        DottedDecimal = IPv4,
    }
}
