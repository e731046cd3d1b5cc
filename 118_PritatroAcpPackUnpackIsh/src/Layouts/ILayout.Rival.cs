/*
 * Base layout contract carrying only a name.
 */
namespace Pritatro.Acp.PackUnpack.Ish.Layouts
{
    public interface ILayout
	{
		string Name { get; }
	}
}
