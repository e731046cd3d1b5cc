/*
 * Validates ASTRO conventional contact ID records, their call type choices, field visibility and
 * adding to the record set. As with the trunking list, the individual ID check applies its rules
 * in order and the first failure chooses the error: first the unassigned ID, then a group ID above
 * 65535, then an out-of-list alias, then the record set's contents. Here a record is default only
 * when three values are all at their defaults: the system alias is unassigned, the individual ID
 * is at its unassigned sentinel, and the call type is individual. Call type validation is a
 * separate check that rejects group calls for an unassigned alias.
 */
using BL.Core.Interface;
using Common.RadioFeatures.Consts;
using ASTRO.RadioFeatures.Constraints.Utility;
using Pritatro.Common.CustomException;
using System;
using System.Linq;

namespace ASTRO.RadioFeatures.Constraints.Call_List_Configuration.Contact
{
    /// <summary>
    /// Internal setter used to check the value in ASTRO conventional ID list.
    /// </summary>
    [ConstraintSettingClass("ASTROConventionalIDList", ConstraintLevel.Field)]
    public static class ASTROConventionalIDList_Internal
    {
        #region External Host Functions

        /// <summary>
        /// Checks if ASTRO individual ID is valid.
        /// </summary>
        /// <param name="self">self</param>
        /// <returns></returns>
        [HostNode("Valid", "UclAstroCnv_IndividualID_A00024")]
        public static bool ConIsAstroIndividualIdValid(INode self)
        {
            IRefField sysAliasField = self.GetSibling("UclAstroCnv_SystemAlias_A00022") as IRefField;
            IIntegerField individualIdField = self as IIntegerField;
            IListField callTypeField = self.GetSibling("UclAstroCnv_ListinfoCallType_A00025") as IListField;

            // for user defined invalid alias
            if (sysAliasField.Value == RadioFeatures.Consts.UclAstroCnv_SystemAlias_A00022_Lov.ID_UNASSIGNED.Key && individualIdField.Value == RadioFeatures.Consts.UclAstroCnv_IndividualID_A00024_CustomRangeLov.ID_UNASSIGNED_1.Value)
            {
                // Together with the next check, the unassigned sentinel ID fails whatever the
                // alias is; the alias only picks the message.
                self.SendInvalidError(CPSErrorCodes.RadioFeatures_AddingEditingContactAstroIndividualIDInvalidValue1Message);
                return false;
            }


            // for not user defined invalid alias
            if (sysAliasField.Value != RadioFeatures.Consts.UclAstroCnv_SystemAlias_A00022_Lov.ID_UNASSIGNED.Key && individualIdField.Value == RadioFeatures.Consts.UclAstroCnv_IndividualID_A00024_CustomRangeLov.ID_UNASSIGNED_1.Value)
            {
                self.SendInvalidError(CPSErrorCodes.RadioFeatures_AddingEditingContactAstroIndividualIDInvalidValue4Message);
                return false;
            }

            // for group call not support value over 65535
            if (individualIdField.Value > 65535 && callTypeField.Value == RadioFeatures.Consts.UclAstroCnv_ListinfoCallType_A00025_Lov.ID_GROUP.Key)
            {
                // Group calls allow IDs up to 65535, so an ID of 70000 fails with call type group
                // but can pass as an individual call if the later checks pass.
                self.SendInvalidError(CPSErrorCodes.RadioFeatures_AddingEditingContactAstroGroupIdOnlyFor8BitMessage);
                return false;
            }

            // for out of LOV
            if (sysAliasField.IsCurValueIsInvalidIndex)
            {
                // An out-of-list alias is reported only after both ID checks have passed.
                self.SendInvalidError(CPSErrorCodes.RadioFeatures_AddingEditingContactAstroIndividualIDInvalidValue3Message);
                return false;
            }

            // Get RecSet
            IRecSet recSet = self.RecSet;

            // check "Unassigned" count should == 1
            if (recSet.Count() == 1 && IsDefaultNode(recSet[0]))
            {
                // A lone default record triggers the ASTRO-specific at-least-one-entry message.
                self.SendInvalidError(CPSErrorCodes.RadioFeatures_AtLeastOneAstroIDEntryMessage);
                return false;
            }

            // check "Unassigned" count should == 1
            for (int n = 0; n < recSet.Count(); n++)
            {
                // Any single non-default record makes the ID valid; an empty set ends in the
                // generic error below.
                if (!IsDefaultNode(recSet[n]))
                {
                    return true;
                }
            }
            self.SendInvalidError(CPSErrorCodes.RadioFeatures_AddingEditingContactAstroIndividualIDInvalidValue2Message);
            return false;
        }

        /// <summary>
        /// Check if the value of ASTRO Call Type is valid.
        /// </summary>
        /// <param name="self">self</param>
        /// <param name="itemValue">itemValue</param>
        /// <returns>bool</returns>
        [HostNode("Valid_ItemValue", "UclAstroCnv_ListinfoCallType_A00025")]
        public static bool ConIsAstroCallTypeValid(INode self, string itemValue)
        {
            IRefField sysAliasField = self.GetSibling("UclAstroCnv_SystemAlias_A00022") as IRefField;
            // Because && binds tighter than ||, this rejects two cases: the group item while the
            // alias is unassigned, and any item while the alias is prepended and points outside
            // its list.
            if ((sysAliasField.Value == RadioFeatures.Consts.UclAstroCnv_SystemAlias_A00022_Lov.ID_UNASSIGNED.Key) && itemValue == RadioFeatures.Consts.UclAstroCnv_ListinfoCallType_A00025_Lov.ID_GROUP.Key
                || (sysAliasField.IsValuePrepend && sysAliasField.IsCurValueIsInvalidIndex))
            {
                self.SendInvalidError(CPSErrorCodes.RadioFeatures_Astro25CallTypeIsNotValidForUnassignedSystemMessage);
                return false;
            }
            return true;
        }

        #endregion

        #region External Visible in UCL Node

        /// <summary>
        /// Determines if the system ID is customized or not.
        /// </summary>
        /// <returns>bool</returns>
        [HostNode("Visible", "UclAstroCnv_CustomizedSysGrpNumber_A00027")]
        public static bool ConIsCustomizedAstroSystem(INode self)
        {
            // The customized system group number field is shown only while the sibling system
            // alias holds the customized key.
            return (self.GetSibling("UclAstroCnv_SystemAlias_A00022") as IRefField).Value == RadioFeatures.Consts.UclAstroCnv_SystemAlias_A00022_Lov.ID_CUSTOMIZED.Key;
        }

        #endregion

        #region Helper Methods

        /// <see cref="CNV_ID_CustSharReqs_UI_Design#18.7.3"/>
        [HostNode("AddPrecheck", "RecSet")]
        public static bool CanAdd(INode self)
        {
            var existingParent = self.Parent as IRecord;
            // Adding is allowed exactly when ConstraintUtility.CanAddContactIDList approves the
            // parent record.
            if (ConstraintUtility.CanAddContactIDList(existingParent))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Determines if the node is default or not.
        /// </summary>
        /// <param name="cnvIDRecord">conventional ID record</param>
        /// <returns></returns>
        private static bool IsDefaultNode(IRecord cnvIDRecord)
        {
            // A record with an unassigned alias and ID but call type group is not default, so it
            // satisfies the non-default search in ConIsAstroIndividualIdValid; null records also
            // count as not default.
            bool blRet = false;
            if (cnvIDRecord != null)
            {
                if ((((cnvIDRecord.GetField("UclAstroCnv_SystemAlias_A00022") as IRefField).Value == RadioFeatures.Consts.UclAstroCnv_SystemAlias_A00022_Lov.ID_UNASSIGNED.Key)
                    && ((cnvIDRecord.GetField("UclAstroCnv_IndividualID_A00024") as IIntegerField).Value == RadioFeatures.Consts.UclAstroCnv_IndividualID_A00024_CustomRangeLov.ID_UNASSIGNED_1.Value)
                    && ((cnvIDRecord.GetField("UclAstroCnv_ListinfoCallType_A00025") as IListField).Value == RadioFeatures.Consts.UclAstroCnv_ListinfoCallType_A00025_Lov.ID_INDIVIDUAL.Key)
                    ))
                {
                    blRet = true;
                }
            }
            return blRet;
        }
        #endregion
    }
}
