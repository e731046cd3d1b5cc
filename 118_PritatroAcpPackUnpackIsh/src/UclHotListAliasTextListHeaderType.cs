/*
 * List header type that adds nothing; name, value and single-instance flag go to ListHeaderType.
 */
namespace Pritatro.Acp.PackUnpack.Ish
{
    public class UclHotListAliasTextListHeaderType : ListHeaderType
    {
        public UclHotListAliasTextListHeaderType (string name, int value, bool singleInstance)
            : base (name, value, singleInstance)
        {
        }
    }
}
