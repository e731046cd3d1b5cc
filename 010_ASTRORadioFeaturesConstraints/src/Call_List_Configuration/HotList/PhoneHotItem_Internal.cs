/*
 * Couples a phone hot-list item's call ID to its contact alias. The call ID becomes applicable
 * only when the alias is not flagged as a prepended value. A prepend value equal to unassigned is
 * rejected for the call ID. A passive setter forces the call ID to unassigned whenever the alias
 * is unassigned.
 */
using BL.Core.Interface;
using Pritatro.Common.CustomException;

namespace ASTRO.RadioFeatures.Constraints.Call_List_Configuration.HotList
{
	#region Internal Constraints

	[ConstraintSettingClass(Common.RadioFeatures.Consts.Call_List_Configuration.HotList.PhoneHotItem.name, ConstraintLevel.SingleNode)]
	public static class PhoneHotItem_Internal
	{
        [HostNode(HostNodeType.Applicable, ASTRO.RadioFeatures.Consts.UclPhoneHotList_CallID_A00050.path)]
        public static bool ConPhoneContactAliasIsNotUnassigned(INode self)
        {
            IRefField contactAliasRef = self.GetSibling(ASTRO.RadioFeatures.Consts.UclPhoneHotList_ContactAlias_A00049.path) as IRefField;

            // The alias is fetched as a sibling field of the same record and its IsValuePrepend
            // flag is negated.
            return !contactAliasRef.IsValuePrepend;
        }

        [HostNode(HostNodeType.Valid_PrependValue, ASTRO.RadioFeatures.Consts.UclPhoneHotList_CallID_A00050.path)]
        public static bool ConPhoneHotListCallIDIsValid(INode self, string itemValue)
        {
            // Every prepend value except unassigned is valid.
            if (itemValue == ASTRO.RadioFeatures.Consts.UclPhoneHotList_CallID_A00050_Lov.ID_UNASSIGNED.Key)
            {
                self.SendInvalidError(CPSErrorCodes.PHONE_HOT_LIST_NO_UNASSIGNED);
                return false;
            }

            return true;
        }

        [HostNode(HostNodeType.PassiveValueSetter, ASTRO.RadioFeatures.Consts.UclPhoneHotList_CallID_A00050.path)]
        public static void SetCallIDToUnassignedIfContactIsUnassigned(INode self)
        {
            IRefField contactAliasRef = self.GetSibling(ASTRO.RadioFeatures.Consts.UclPhoneHotList_ContactAlias_A00049.path) as IRefField;

            // Only an unassigned alias causes the call ID to be rewritten.
            if (contactAliasRef.Value == ASTRO.RadioFeatures.Consts.UclPhoneHotList_ContactAlias_A00049_Lov.ID_UNASSIGNED.Key)
            {
                (self as IRefField).Value = ASTRO.RadioFeatures.Consts.UclPhoneHotList_CallID_A00050_Lov.ID_UNASSIGNED.Key;
            }
        }
    }
    #endregion
}
