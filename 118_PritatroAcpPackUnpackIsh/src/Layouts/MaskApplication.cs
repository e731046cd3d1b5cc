/*
 * Direction in which a mask is applied, Pack = 0 or Unpack.
 */
namespace Pritatro.Acp.PackUnpack.Ish.Layouts
{
    public enum MaskApplication
	{
		Pack = 0,
		Unpack,
	}
}
