/*
 * Five reference relationships numbered explicitly, from Synchronization = 0 to Self = 4.
 */
namespace Pritatro.Acp.PackUnpack.Ish.Layouts
{
    public enum ReferenceRelationship
	{
		Synchronization = 0,
		Selection = 1,
		PreviousNavigation = 2,
		NextNavigation = 3,
		Self = 4,
	}
}
