/*
 * Single flag telling whether the list layout has referenced types.
 */
namespace Pritatro.Acp.PackUnpack.Ish.Layouts
{
    public interface IUclListLayout
	{
		bool HasReferencedTypes { get; }
	}
}
