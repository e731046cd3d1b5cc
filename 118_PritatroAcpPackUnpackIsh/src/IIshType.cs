/*
 * Read-only view of a type: name, integer value, single-instance flag and owning partition.
 */
namespace Pritatro.Acp.PackUnpack.Ish
{
    public interface IIshType
	{
		string Name { get; }
		int Value { get; }
		bool IsSingleInstance { get; }
		Partition Partition { get; }
	}
}
