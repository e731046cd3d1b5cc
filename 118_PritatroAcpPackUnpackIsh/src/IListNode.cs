/*
 * A list node exposes the name of the next item, an entries area and a count.
 */
using Pritatro.Acp.PackUnpack.Ish.Layouts;

namespace Pritatro.Acp.PackUnpack.Ish
{
    public interface IListNode
	{
		IshItemName Next { get; }
		DataArea Entries { get; }
		int Count { get; }
	}
}
