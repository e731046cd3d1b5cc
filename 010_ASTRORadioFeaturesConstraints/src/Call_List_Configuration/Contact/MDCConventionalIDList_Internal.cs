/*
 * Validates MDC conventional contact records by their primary ID, and controls customized-field
 * visibility and adding to the record set. The primary ID check follows the same ordered rules as
 * the ASTRO lists. The unassigned sentinel ID fails whatever the alias is, then an out-of-list
 * alias fails, and finally the record set must hold at least one non-default record. IsDefaultNode
 * treats a record as default when its system alias is unassigned and its primary ID is at its
 * unassigned sentinel.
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
    /// Internal setter used to check the value in MDC conventional ID list.
    /// </summary>
    [ConstraintSettingClass("MDCConventionalIDList", ConstraintLevel.Field)]
    public static class MDCConventionalIDList_Internal
    {
        #region External Host Functions
        /// <summary>
        /// Checks if MDC primary ID is valid.
        /// </summary>
        /// <param name="self">self</param>
        /// <returns></returns>
        [HostNode("Valid", "UclMDCCnv_PrimaryID_A00030")]
        public static bool ConIsPrimaryIdValid(INode self)
        {
            IRefField sysAliasField = self.GetSibling("UclMDCCnv_SystemAlias_A00028") as IRefField;
            IIntegerField primaryIdField = self as IIntegerField;

            // for user defined invalid alias
            if (sysAliasField.Value == RadioFeatures.Consts.UclMDCCnv_SystemAlias_A00028_Lov.ID_UNASSIGNED.Key && primaryIdField.Value ==  RadioFeatures.Consts.UclMDCCnv_PrimaryID_A00030_CustomRangeLov.ID_UNASSIGNED_1.Value)
            {
                // Both this check and the next reject the sentinel primary ID; only the error
                // message depends on whether the alias is unassigned.
                self.SendInvalidError(CPSErrorCodes.RadioFeatures_AddingEditingContactMDCPrimaryIDInvalidValue1Message);
                return false;
            }


            // for not user defined invalid alias
            if (sysAliasField.Value != RadioFeatures.Consts.UclMDCCnv_SystemAlias_A00028_Lov.ID_UNASSIGNED.Key && primaryIdField.Value == RadioFeatures.Consts.UclMDCCnv_PrimaryID_A00030_CustomRangeLov.ID_UNASSIGNED_1.Value)
            {
                self.SendInvalidError(CPSErrorCodes.RadioFeatures_AddingEditingContactMDCPrimaryIDInvalidValue4Message);
                return false;
            }

            // for out of LOV
            if (sysAliasField.IsCurValueIsInvalidIndex)
            {
                // This runs only when the primary ID is already set, so it reports an alias
                // outside its list.
                self.SendInvalidError(CPSErrorCodes.RadioFeatures_AddingEditingContactMDCPrimaryIDInvalidValue3Message);
                return false;
            }

            // Get RecSet
            IRecSet recSet = self.RecSet;

            // check "Unassigned" count should == 1
            if (recSet.Count() == 1 && IsDefaultNode(recSet[0]))
            {
                // A set containing only one default record gets the at-least-one-entry message.
                self.SendInvalidError(CPSErrorCodes.RadioFeatures_AtLeastOneEntryMessage);
                return false;
            }

            // check "Unassigned" count should == 1
            for (int n = 0; n < recSet.Count(); n++)
            {
                // The first non-default record found makes the primary ID valid; an empty set or
                // an all-default set reaches the error below.
                if (!IsDefaultNode(recSet[n]))
                {
                    return true;
                }
            }
            self.SendInvalidError(CPSErrorCodes.RadioFeatures_AddingEditingContactMDCPrimaryIDInvalidValue2Message);
            return false;
        }
        #endregion

        #region External Visible in UCL Node
        /// <summary>
        /// Determines if the system ID is customized or not.
        /// </summary>
        /// <returns>bool</returns>
        [HostNode("Visible", "UclMDCCnv_CustomizedSysGrpNumber_A00032")]
        public static bool ConIsCustomizedMDCSystem(INode self)
        {
            // The customized system group number field is visible only while the sibling alias
            // holds the MDC customized key.
            return (self.GetSibling("UclMDCCnv_SystemAlias_A00028") as IRefField).Value == RadioFeatures.Consts.UclMDCCnv_SystemAlias_A00028_Lov.ID_CUSTOMIZED.Key;
        }

        #endregion

        #region Helper Methods

        /// <see cref="CNV_ID_CustSharReqs_UI_Design#18.7.3"/>
        [HostNode("AddPrecheck", "RecSet")]
        public static bool CanAdd(INode self)
        {
            var existingParent = self.Parent as IRecord;
            // The decision is left entirely to ConstraintUtility.CanAddContactIDList on the parent
            // record.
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
            // A null record returns false here, so the record-set loop treats it as a non-default
            // entry.
            bool blRet = false;
            if (cnvIDRecord != null)
            {
                if ((((cnvIDRecord.GetField("UclMDCCnv_SystemAlias_A00028") as IRefField).Value == RadioFeatures.Consts.UclMDCCnv_SystemAlias_A00028_Lov.ID_UNASSIGNED.Key)
                    && ((cnvIDRecord.GetField("UclMDCCnv_PrimaryID_A00030") as IIntegerField).Value == RadioFeatures.Consts.UclMDCCnv_PrimaryID_A00030_CustomRangeLov.ID_UNASSIGNED_1.Value)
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
