/*
 * List header type forwarding name, value and single-instance flag unchanged to ListHeaderType.
 */
namespace Pritatro.Acp.PackUnpack.Ish
{
    public class UclContactListHeaderType : ListHeaderType
    {
        public UclContactListHeaderType (string name, int value, bool singleInstance)
            : base (name, value, singleInstance)
        {
        }
    }
}
