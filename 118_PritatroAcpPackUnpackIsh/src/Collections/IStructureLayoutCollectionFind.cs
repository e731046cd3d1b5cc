/*
 * Layout lookup by raw integer type value or by typed IshType, on top of predicate searching.
 */
using Pritatro.Acp.PackUnpack.Ish.Layouts;

namespace Pritatro.Acp.PackUnpack.Ish.Collections
{
    public interface IStructureLayoutCollectionFind<T,V> : ICollectionFind<T> where T : StructureLayout where V : IshType
	{
		T Find(int type);
		T Find(V ishType);	
	}
}
