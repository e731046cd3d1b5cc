/*
 * Listlet type that passes its name and value unchanged to ListListletType.
 */
namespace Pritatro.Acp.PackUnpack.Ish
{
    public class UclCallIdListListletType : ListListletType
    {
        public UclCallIdListListletType (string name, int value)
            : base (name, value)
        {
        }
    }
}
