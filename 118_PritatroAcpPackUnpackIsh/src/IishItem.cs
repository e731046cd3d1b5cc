/*
 * Read-only item contract exposing a name and a length.
 */
namespace Pritatro.Acp.PackUnpack.Ish
{
    public interface IIshItem
	{
		IshItemName Name { get; }
		int Length { get; }
	}
}
