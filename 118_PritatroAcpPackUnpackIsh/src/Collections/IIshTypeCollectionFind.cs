/*
 * Adds lookup of a type by its integer value to predicate searching.
 */
namespace Pritatro.Acp.PackUnpack.Ish.Collections
{
    public interface IIshTypeCollectionFind<T> : ICollectionFind<T> where T : IshType
	{
		T Find(int value);
	}
}
