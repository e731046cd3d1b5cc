/*
 * Field justification, Left = 0 or Right.
 */
namespace Pritatro.Acp.PackUnpack.Ish.Layouts
{
    public enum FieldJustification
	{
		Left = 0,
		Right,
	}
}
