/*
 * Five read states: Initial = 0, Interactive, Error, EndOfStream and Closed.
 */
namespace Pritatro.Acp.PackUnpack.Ish
{
    public enum ReadState
	{
		Initial = 0,
		Interactive,
		Error,
		EndOfStream,
		Closed,
	}
}
