/*
 * Adds lookup of a partition by its PartitionType to predicate searching.
 */
namespace Pritatro.Acp.PackUnpack.Ish.Collections
{
    public interface IPartitionCollectionFind : ICollectionFind<Partition>
	{
		Partition Find(PartitionType type);
	}
}
