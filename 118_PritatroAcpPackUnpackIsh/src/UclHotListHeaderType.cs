/*
 * List header type that passes name, value and single-instance flag unchanged to its base.
 */
namespace Pritatro.Acp.PackUnpack.Ish
{
    public class UclHotListHeaderType : ListHeaderType
    {
        public UclHotListHeaderType (string name, int value, bool singleInstance)
            : base (name, value, singleInstance)
        {
        }
    }
}
