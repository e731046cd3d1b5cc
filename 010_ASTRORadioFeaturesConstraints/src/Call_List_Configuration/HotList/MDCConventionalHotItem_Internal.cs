/*
 * Couples an MDC conventional hot-list item's call ID to its contact alias. The call ID is
 * applicable only while the sibling alias is not flagged as a prepended value. Unassigned is
 * refused as the call ID's prepend value. The passive setter copies unassigned into the call ID
 * once the alias is unassigned, keeping the pair consistent.
 */
using BL.Core.Interface;
using Pritatro.Common.CustomException;

namespace ASTRO.RadioFeatures.Constraints.Call_List_Configuration.HotList
{
	#region Internal Constraints

	[ConstraintSettingClass(Common.RadioFeatures.Consts.Call_List_Configuration.HotList.MDCConventionalHotItem.name, ConstraintLevel.SingleNode)]
	public static class MDCConventionalHotItem_Internal
	{
        [HostNode(HostNodeType.Applicable, ASTRO.RadioFeatures.Consts.UclMDCCnvHotList_CallID_A00047.path)]
        public static bool ConMDCContactAliasIsNotUnassigned(INode self)
        {
            IRefField contactAliasRef = self.GetSibling(ASTRO.RadioFeatures.Consts.UclMDCCnvHotList_ContactAlias_A00046.path) as IRefField;

            // The applicability result is just the negated IsValuePrepend flag of the alias.
            return !contactAliasRef.IsValuePrepend;
        }

        [HostNode(HostNodeType.Valid_PrependValue, ASTRO.RadioFeatures.Consts.UclMDCCnvHotList_CallID_A00047.path)]
        public static bool ConMDCHotListCallIDIsValid(INode self, string itemValue)
        {
            // The error code sent here differs in name from the other hot-list variants, but the
            // rule is the same.
            if (itemValue == ASTRO.RadioFeatures.Consts.UclMDCCnvHotList_CallID_A00047_Lov.ID_UNASSIGNED.Key)
            {
                self.SendInvalidError(CPSErrorCodes.MDC_INDIVIDUAL_CONTACT_ID_NOT_UNASSIGNED);
                return false;
            }

            return true;
        }

        [HostNode(HostNodeType.PassiveValueSetter, ASTRO.RadioFeatures.Consts.UclMDCCnvHotList_CallID_A00047.path)]
        public static void SetCallIDToUnassignedIfContactIsUnassigned(INode self)
        {
            IRefField contactAliasRef = self.GetSibling(ASTRO.RadioFeatures.Consts.UclMDCCnvHotList_ContactAlias_A00046.path) as IRefField;

            // When the alias is anything but unassigned, the setter does nothing.
            if (contactAliasRef.Value == ASTRO.RadioFeatures.Consts.UclMDCCnvHotList_ContactAlias_A00046_Lov.ID_UNASSIGNED.Key)
            {
                (self as IRefField).Value = ASTRO.RadioFeatures.Consts.UclMDCCnvHotList_CallID_A00047_Lov.ID_UNASSIGNED.Key;
            }
        }
    }
    #endregion
}
