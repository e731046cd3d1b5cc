/*
 * Keeps an ASTRO 25 trunking hot-list item's call ID in step with its contact alias. The call ID
 * is applicable only while the contact alias is not flagged as a prepended value. The unassigned
 * key is refused as a prepend choice for the call ID. When the contact alias becomes unassigned, a
 * passive setter resets the call ID to unassigned, so the two fields do not drift apart.
 */
using BL.Core.Interface;
using Pritatro.Common.CustomException;

namespace ASTRO.RadioFeatures.Constraints.Call_List_Configuration.HotList
{
	#region Internal Constraints

	[ConstraintSettingClass(Common.RadioFeatures.Consts.Call_List_Configuration.HotList.ASTRO25TrunkingHotItem.name, ConstraintLevel.SingleNode)]
	public static class ASTRO25TrunkingHotItem_Internal
	{
        [HostNode(HostNodeType.Applicable, ASTRO.RadioFeatures.Consts.UclAstro25TrkHotList_CallID_a00038.path)]
        public static bool ConAstro25ContactAliasIsNotUnassigned(INode self)
        {
            IRefField contactAliasRef = self.GetSibling(ASTRO.RadioFeatures.Consts.UclAstro25TrkHotList_ContactAlias_A00037.path) as IRefField;

            // Reads the IsValuePrepend flag of the sibling alias field; any alias without the flag
            // leaves the call ID applicable.
            return !contactAliasRef.IsValuePrepend;
        }

        [HostNode(HostNodeType.Valid_PrependValue, ASTRO.RadioFeatures.Consts.UclAstro25TrkHotList_CallID_a00038.path)]
        public static bool ConAstro25HotListCallIDIsValid(INode self, string itemValue)
        {
            // Only the unassigned key is rejected here; every other prepend value passes.
            if (itemValue == ASTRO.RadioFeatures.Consts.UclAstro25TrkHotList_CallID_a00038_Lov.ID_UNASSIGNED.Key)
            {
                self.SendInvalidError(CPSErrorCodes.HOT_LIST_NO_UNASSIGNED);
                return false;
            }

            return true;
        }

        [HostNode(HostNodeType.PassiveValueSetter, ASTRO.RadioFeatures.Consts.UclAstro25TrkHotList_CallID_a00038.path)]
        public static void SetCallIDToUnassignedIfContactIsUnassigned(INode self)
        {
            IRefField contactAliasRef = self.GetSibling(ASTRO.RadioFeatures.Consts.UclAstro25TrkHotList_ContactAlias_A00037.path) as IRefField;

            // Only an unassigned alias triggers a write; any other alias leaves the current call
            // ID untouched.
            if (contactAliasRef.Value == ASTRO.RadioFeatures.Consts.UclAstro25TrkHotList_ContactAlias_A00037_Lov.ID_UNASSIGNED.Key)
            {
                (self as IRefField).Value = ASTRO.RadioFeatures.Consts.UclAstro25TrkHotList_CallID_a00038_Lov.ID_UNASSIGNED.Key;
            }
        }
    }
    #endregion
}
