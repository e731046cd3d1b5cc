/*
 * Composite type whose base is always built with true as its third argument.
 */
namespace Pritatro.Acp.PackUnpack.Ish
{
    public class UclConfigurationCompositeType : CompositeType
    {
        public UclConfigurationCompositeType (string name, int value)
            : base (name, value, true)
        {
        }
    }
}
