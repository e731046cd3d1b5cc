/*
 * Builds items from a reader, given type, id, layout and length. One overload takes the base
 * IshType and StructureLayout and returns IshItem; the other takes the factory's TType and TLayout
 * and returns TItem, and the constraints keep all three within the IshItem, IshType and
 * StructureLayout hierarchies.
 */
using Pritatro.Acp.PackUnpack.Ish.Layouts;
using Pritatro.Acp.PackUnpack.Ish.Collections;

namespace Pritatro.Acp.PackUnpack.Ish
{
    public interface IIshItemFactory<TItem, TType, TLayout> 
        where TItem : IshItem 
        where TType : IshType 
        where TLayout : StructureLayout
	{
		IshItem CreateItem(IshType type,int id,StructureLayout layout,int length,ByteBufferStreamReader reader);
		TItem CreateItem(TType ishType,int id,TLayout layout,int length,ByteBufferStreamReader reader);
	}
}
