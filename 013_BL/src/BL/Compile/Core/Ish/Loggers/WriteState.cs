/*
 * Enumerates twelve write states, from Start = 0 through to Closed and Error.
 */
namespace BL.Compile.Core.Ish.Loggers
{
    public enum WriteState
	{
		Start = 0,
		Partition,
		Item,
		ItemData,
		Structure,
		Header,
		Area,
		ListEntry,
		Field,
		CompositeField,
		Closed,
		Error,
	}
}
