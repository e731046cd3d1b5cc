/*
 * Two directions, Pack = 0 and Unpack, in the same order as MaskApplication.
 */
namespace Pritatro.Acp.PackUnpack.Ish
{
    public enum DataExchangeDirection
	{
		Pack = 0,
		Unpack,
	}
}
