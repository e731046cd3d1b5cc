/*
 * A layout that also exposes its parent, typed by T.
 */
namespace Pritatro.Acp.PackUnpack.Ish.Layouts
{
    public interface IChildLayout<T> : ILayout
	{
		T Parent { get; }
	}
}
