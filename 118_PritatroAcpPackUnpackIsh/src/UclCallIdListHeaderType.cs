/*
 * List header type that hands name, value and single-instance flag unchanged to ListHeaderType.
 */
namespace Pritatro.Acp.PackUnpack.Ish
{
    public class UclCallIdListHeaderType : ListHeaderType
    {
        public UclCallIdListHeaderType (string name, int value, bool singleInstance)
            : base (name, value, singleInstance)
        {
        }
    }
}
