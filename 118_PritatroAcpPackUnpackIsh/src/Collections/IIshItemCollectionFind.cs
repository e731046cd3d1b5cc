/*
 * Adds item lookups by integer type and id, by item name, and by typed type and id, plus all items
 * of one type.
 */
using System.Collections.Generic;

namespace Pritatro.Acp.PackUnpack.Ish.Collections
{
    public interface IIshItemCollectionFind<T,U> : ICollectionFind<T> where T : IshItem where U : IshType
	{
		T Find(int type, int id);
		T Find(IshItemName name);
		T Find(U ishType, int id);
		ICollection<T> FindAll(U ishType);
	}
}
