/*
 * Listlet type that passes name and value unchanged to ListListletType.
 */
namespace Pritatro.Acp.PackUnpack.Ish
{
    public class UclHotListListletType : ListListletType
    {
        public UclHotListListletType (string name, int value)
            : base (name, value)
        {
        }
    }
}
