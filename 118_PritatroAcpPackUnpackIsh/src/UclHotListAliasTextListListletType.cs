/*
 * Listlet type that adds nothing; name and value go straight to ListListletType.
 */
namespace Pritatro.Acp.PackUnpack.Ish
{
    public class UclHotListAliasTextListListletType : ListListletType
    {
        public UclHotListAliasTextListListletType (string name, int value)
            : base (name, value)
        {
        }
    }
}
