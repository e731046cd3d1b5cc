/*
 * Process-wide defaults: CreateBLDocument copies the constraint level, unpacked editing and
 * packing read the action settings, and DocumentFactory setters change all three.
 */
using BL.Core.Interface;
using BL.Core.Service;

namespace BL.Core.Service
{
    public static class ApplicationLevel
    {
        internal static ConstraintLevel ConstraintLevel = ConstraintLevel.DefaultConstraint;
        internal static UnpackActions UnpackActions = UnpackActions.RemoveWeakFieldGroup;
        internal static PackActions PackActions = PackActions.DeleteUnpopulatedDescendants;
    }
}
