/*
 * Indexed access plus lookups of list item collections by header type and id, or all collections
 * for one header type.
 */
namespace Pritatro.Acp.PackUnpack.Ish.Collections
{
    public interface IListItemCollectionCollectionFind : ICollectionFind<ListItemCollection>
	{
		ListItemCollection this[int index] { get; }
		ListItemCollection Find(ListHeaderType ishType,int id);
		ListItemCollectionCollection Find(ListHeaderType ishType);
	}
}
