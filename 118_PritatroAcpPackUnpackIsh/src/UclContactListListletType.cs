/*
 * Listlet type forwarding its name and value unchanged to ListListletType.
 */
namespace Pritatro.Acp.PackUnpack.Ish
{
    public class UclContactListListletType : ListListletType
    {
        public UclContactListListletType (string name, int value)
            : base (name, value)
        {
        }
    }
}
