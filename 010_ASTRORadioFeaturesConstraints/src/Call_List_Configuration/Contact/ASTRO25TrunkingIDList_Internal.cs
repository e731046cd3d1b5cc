/*
 * Validates ASTRO 25 trunking contact ID records and controls field visibility and adding within
 * their record set. The individual ID check runs its tests in a fixed order, so the first failing
 * rule decides which error message the node receives: first the unassigned ID, then an out-of-list
 * system alias, then the record set's contents. IsDefaultNode counts a record as default when both
 * its system alias and its individual ID hold their unassigned values. The set passes only if at
 * least one record is not default. Whether a record may be added is left to the shared
 * ConstraintUtility contact-list check on the parent record.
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
    /// Internal setter used to check the value in ASTRO 25 trunking ID list.
    /// </summary>
    [ConstraintSettingClass("ASTRO25TrunkingIDList", ConstraintLevel.Field)]
    public static class ASTRO25TrunkingIDList_Internal
    {
        #region External Host Functions

        /// <summary>
        /// Checks if ASTRO 25 individual ID is valid.
        /// </summary>
        /// <param name="self">self</param>
        /// <returns></returns>
        [HostNode("Valid", "UclAstro25Trk_IndividualID_A00013")]
        public static bool ConIsTrkIndividualIdValid(INode self)
        {
            IRefField sysAliasField = self.GetSibling("UclAstro25Trk_SystemAlias_A00010") as IRefField;
            IIntegerField individualIdField = self as IIntegerField;

            // for user defined invalid alias
            if (sysAliasField.Value == RadioFeatures.Consts.UclAstro25Trk_SystemAlias_A00010_Lov.ID_UNASSIGNED.Key && individualIdField.Value == RadioFeatures.Consts.UclAstro25Trk_IndividualID_A00013_CustomRangeLov.ID_UNASSIGNED_1.Value)
            {
                // Together with the next check, any individual ID equal to the unassigned sentinel
                // fails; the alias only selects which of the two messages is sent.
                self.SendInvalidError(CPSErrorCodes.RadioFeatures_AddingEditingContactAstro25TrunkingSystemIDInvalidValue1Message);
                return false;
            }


            // for not user defined invalid alias
            if (sysAliasField.Value != RadioFeatures.Consts.UclAstro25Trk_SystemAlias_A00010_Lov.ID_UNASSIGNED.Key && individualIdField.Value == RadioFeatures.Consts.UclAstro25Trk_IndividualID_A00013_CustomRangeLov.ID_UNASSIGNED_1.Value)
            {
                self.SendInvalidError(CPSErrorCodes.RadioFeatures_AddingEditingContactAstro25TrunkingSystemIDInvalidValue4Message);
                return false;
            }

            // for out of LOV
            if (sysAliasField.IsCurValueIsInvalidIndex)
            {
                // This runs after the sentinel tests, so an out-of-list alias is reported only
                // once the ID is already set.
                self.SendInvalidError(CPSErrorCodes.RadioFeatures_AddingEditingContactAstro25TrunkingSystemIDInvalidValue3Message);
                return false;
            }

            // Get RecSet
            IRecSet recSet = self.RecSet;

            // check "Unassigned" count should == 1
            if (recSet.Count() == 1 && IsDefaultNode(recSet[0]))
            {
                // A set holding nothing but a single default record is rejected with the
                // at-least-one-entry message instead of the generic one below.
                self.SendInvalidError(CPSErrorCodes.RadioFeatures_AtLeastOneEntryMessage);
                return false;
            }

            // check "Unassigned" count should == 1
            for (int n = 0; n < recSet.Count(); n++)
            {
                // One non-default record anywhere in the set is enough to pass. An empty set, or
                // one made entirely of default records, falls through to the error.
                if (!IsDefaultNode(recSet[n]))
                {
                    return true;
                }
            }
            self.SendInvalidError(CPSErrorCodes.RadioFeatures_AddingEditingContactAstro25TrunkingSystemIDInvalidValue2Message);
            return false;
        }
        #endregion
        #region External Visible in UCL Node

        /// <summary>
        /// Determines if the system ID is customized or not.
        /// </summary>
        /// <returns>bool</returns>
        [HostNode("Visible", "UclAstro25Trk_CustomizedWACNID_A00015")]
        [HostNode("Visible", "UclAstro25Trk_CustomizedHomeSystemID_A00016")]
        public static bool ConIsCustomizedAstro25System(INode self)
        {
            // The customized WACN and home system ID fields are shown only while the sibling
            // system alias holds the customized key.
            return (self.GetSibling("UclAstro25Trk_SystemAlias_A00010") as IRefField).Value == RadioFeatures.Consts.UclMDCCnv_SystemAlias_A00028_Lov.ID_CUSTOMIZED.Key;
        }

        #endregion

        #region Helper Methods

        /// <see cref="CNV_ID_CustSharReqs_UI_Design#18.7.3"/>
        [HostNode("AddPrecheck", "RecSet")]
        public static bool CanAdd(INode self)
        {
            var existingParent = self.Parent as IRecord;
            // Whether another contact ID may be added is decided entirely by
            // ConstraintUtility.CanAddContactIDList on the parent record.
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
            // A null record is reported as not default, so in the record-set loop it counts as a
            // real entry.
            bool blRet = false;
            if (cnvIDRecord != null)
            {
                if ((((cnvIDRecord.GetField("UclAstro25Trk_SystemAlias_A00010") as IRefField).Value == RadioFeatures.Consts.UclAstro25Trk_SystemAlias_A00010_Lov.ID_UNASSIGNED.Key)
                    && ((cnvIDRecord.GetField("UclAstro25Trk_IndividualID_A00013") as IIntegerField).Value == RadioFeatures.Consts.UclAstro25Trk_IndividualID_A00013_CustomRangeLov.ID_UNASSIGNED_1.Value)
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
