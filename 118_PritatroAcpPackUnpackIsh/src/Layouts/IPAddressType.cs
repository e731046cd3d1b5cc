/*
 * IP address kind, IPv4 = 0 or IPv6.
 */
namespace Pritatro.Acp.PackUnpack.Ish.Layouts
{
    public enum IPAddressType
    {
        IPv4 = 0,
        IPv6,
    }
}
