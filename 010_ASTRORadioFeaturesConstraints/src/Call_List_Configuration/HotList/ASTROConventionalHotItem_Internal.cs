/*
 * Ties an ASTRO conventional hot-list item's call ID to its contact alias. The call ID is
 * applicable only while the contact alias does not flag a prepended value. Choosing the unassigned
 * key as a prepend value for the call ID is rejected with its own error code. A passive setter
 * resets the call ID to unassigned whenever the contact alias is unassigned.
 */
using BL.Core.Interface;
using Pritatro.Common.CustomException;

namespace ASTRO.RadioFeatures.Constraints.Call_List_Configuration.HotList
{
    #region Internal Constraints

    [ConstraintSettingClass(Common.RadioFeatures.Consts.Call_List_Configuration.HotList.ASTROConventionalHotItem.name, ConstraintLevel.SingleNode)]
    public static class ASTROConventionalHotItem_Internal
    {
        [HostNode(HostNodeType.Applicable, ASTRO.RadioFeatures.Consts.UclAstroCnvHotList_CallID_A00044.path)]
        public static bool ConAstroContactAliasIsNotUnassigned(INode self)
        {
            IRefField contactAliasRef = self.GetSibling(ASTRO.RadioFeatures.Consts.UclAstroCnvHotList_ContactAlias_A00043.path) as IRefField;

            // The alias field is looked up as a sibling in the same record; the cast assumes it is
            // an IRefField.
            return !contactAliasRef.IsValuePrepend;
        }

        [HostNode(HostNodeType.Valid_PrependValue, ASTRO.RadioFeatures.Consts.UclAstroCnvHotList_CallID_A00044.path)]
        public static bool ConAstroHotListCallIDIsValid(INode self, string itemValue)
        {
            // Other prepend values are accepted; only unassigned sends the error.
            if (itemValue == ASTRO.RadioFeatures.Consts.UclAstroCnvHotList_CallID_A00044_Lov.ID_UNASSIGNED.Key)
            {
                self.SendInvalidError(CPSErrorCodes.ASTRO_CONVENTIONAL_HOT_LIST_NO_UNASSIGNED);
                return false;
            }

            return true;
        }

        [HostNode(HostNodeType.PassiveValueSetter, ASTRO.RadioFeatures.Consts.UclAstroCnvHotList_CallID_A00044.path)]
        public static void SetCallIDToUnassignedIfContactIsUnassigned(INode self)
        {
            IRefField contactAliasRef = self.GetSibling(ASTRO.RadioFeatures.Consts.UclAstroCnvHotList_ContactAlias_A00043.path) as IRefField;

            // Only a write toward unassigned is made, so a real alias never overwrites a chosen
            // call ID.
            if (contactAliasRef.Value == ASTRO.RadioFeatures.Consts.UclAstroCnvHotList_ContactAlias_A00043_Lov.ID_UNASSIGNED.Key)
            {
                (self as IRefField).Value = ASTRO.RadioFeatures.Consts.UclAstroCnvHotList_CallID_A00044_Lov.ID_UNASSIGNED.Key;
            }
        }
    }
    #endregion
}
