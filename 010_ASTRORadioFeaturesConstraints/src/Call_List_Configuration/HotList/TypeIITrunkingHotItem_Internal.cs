/*
 * Couples a Type II trunking hot-list item's call ID to its contact alias, in the same pattern as
 * the other hot-list variants. The call ID is applicable only while the alias is not flagged as a
 * prepended value. Unassigned is refused as the call ID's prepend value. A passive setter resets
 * the call ID to unassigned whenever the alias is unassigned.
 */
using BL.Core.Interface;
using Pritatro.Common.CustomException;

namespace ASTRO.RadioFeatures.Constraints.Call_List_Configuration.HotList
{
	#region Internal Constraints

    [ConstraintSettingClass(Common.RadioFeatures.Consts.Call_List_Configuration.HotList.TypeIITrunkingHotItem.name, ConstraintLevel.SingleNode)]
    public static class TypeIITrunkingHotItem_Internal
    {
        [HostNode(HostNodeType.Applicable, ASTRO.RadioFeatures.Consts.UclT2TrkHotList_CallID_A00041.path)]
        public static bool ConTrkT2ContactAliasIsNotUnassigned(INode self)
        {
            IRefField contactAliasRef = self.GetSibling(ASTRO.RadioFeatures.Consts.UclT2TrkHotList_ContactAlias_A00040.path) as IRefField;

            // Applicability follows the alias: a set IsValuePrepend flag makes the call ID not
            // applicable.
            return !contactAliasRef.IsValuePrepend;
        }

        [HostNode(HostNodeType.Valid_PrependValue, ASTRO.RadioFeatures.Consts.UclT2TrkHotList_CallID_A00041.path)]
        public static bool ConTrkT2HotListCallIDIsValid(INode self, string itemValue)
        {
            // Only the unassigned key sends the Type II error; any other prepend value returns
            // true.
            if (itemValue == ASTRO.RadioFeatures.Consts.UclT2TrkHotList_CallID_A00041_Lov.ID_UNASSIGNED.Key)
            {
                self.SendInvalidError(CPSErrorCodes.TYPEII_TRUNKING_HOT_LIST_NO_UNASSIGNED);
                return false;
            }

            return true;
        }

        [HostNode(HostNodeType.PassiveValueSetter, ASTRO.RadioFeatures.Consts.UclT2TrkHotList_CallID_A00041.path)]
        public static void SetCallIDToUnassignedIfContactIsUnassigned(INode self)
        {
            IRefField contactAliasRef = self.GetSibling(ASTRO.RadioFeatures.Consts.UclT2TrkHotList_ContactAlias_A00040.path) as IRefField;

            // No write happens for a real alias, so the chosen call ID is kept.
            if (contactAliasRef.Value == ASTRO.RadioFeatures.Consts.UclT2TrkHotList_ContactAlias_A00040_Lov.ID_UNASSIGNED.Key)
            {
                (self as IRefField).Value = ASTRO.RadioFeatures.Consts.UclT2TrkHotList_CallID_A00041_Lov.ID_UNASSIGNED.Key;
            }
        }
    }

    #endregion
}
