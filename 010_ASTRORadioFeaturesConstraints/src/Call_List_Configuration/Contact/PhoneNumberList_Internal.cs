/*
 * Validation rules for a list of phone-number records, tied to host nodes by attributes so the
 * host framework calls them. The category check compares each later record against the first
 * record. The number check scans the whole record set and needs at least one record that is not a
 * default record. IsDefaultNode supplies that test: a default record has a blank number with the
 * mobile category. Whether a record can be added is left to ConstraintUtility.CanAddContactIDList.
 */
using System;
using System.Linq;
using BL.Core.Interface;
using Pritatro.Common.CustomException;
using ASTRO.RadioFeatures.Constraints.Utility;

namespace ASTRO.RadioFeatures.Constraints.Call_List_Configuration.Contact
{
    #region Internal Constraints

    [ConstraintSettingClass(Common.RadioFeatures.Consts.Call_List_Configuration.Contact.PhoneNumberList.name, ConstraintLevel.SingleNode)]
	public static class PhoneNumberList_Internal
	{
        [HostNode(HostNodeType.Valid_ItemValue, ASTRO.RadioFeatures.Consts.UclPhone_ListinfoPhoneCategory_A00034.path)]
        public static bool ConIsPhoneCategoryTypeValid(INode self, string itemValue)
        {
            // The first record (RecNum 0) is the reference category, so it always passes; the cast
            // assumes the parent is an IRecord.
            if ((self.Parent as IRecord).RecNum == 0)
            {
                return true;
            }
            var rs = self.RecSet;
            var fRec = rs[0];
            var phoneCategoryTypeNode = fRec.GetField(ASTRO.RadioFeatures.Consts.UclPhone_ListinfoPhoneCategory_A00034.path) as IListField;
            // Only the first record's category is compared, so two later records may still share a
            // category.
            if (phoneCategoryTypeNode.Value == itemValue)
            {
                self.SendInvalidError(CPSErrorCodes.CATEGORY_PHONE_NUM_CONFIG_MUST_DIF);
                return false;
            }
            return true;
        }

        [HostNode(HostNodeType.Valid, ASTRO.RadioFeatures.Consts.UclPhone_PhoneNumber_A00033.path)]
        public static bool ConIsPhoneNumberValid(INode self)
        {
            var rs = self.RecSet;
            // A set made of one default record gets its own error code, separate from the general
            // one below.
            if (rs.Count() == 1 && IsDefaultNode(rs[0]))
            {
                self.SendInvalidError(CPSErrorCodes.NOT_ALLOW_ONLY_ONE_DEFAULT);
                return false;
            }
            // Any non-default record makes the set valid; for example [default, record with a
            // number] returns true at index 1.
            for (int i = 0; i < rs.Count(); i++)
            {
                if (!IsDefaultNode(rs[i]))
                {
                    return true;
                }
            }
            // Reached when every record is default, or when the set is empty, since the loop then
            // never runs.
            self.SendInvalidError(CPSErrorCodes.IB_SETTINGS_CONTACT_PHONE_NUMBER_NEEDED);
            return false;
        }

        [HostNode(HostNodeType.AddPrecheck, "RecSet")]
        public static bool CanAdd(INode self)
        {
            IRecord record = self.Parent as IRecord;
            if (ConstraintUtility.CanAddContactIDList(record))
                return true;

            return false;
        }

        #region _local_method
        /// <summary>
        /// A null record counts as non-default; a number that is null, empty or whitespace counts
        /// as blank.
        /// </summary>
        private static bool IsDefaultNode(IRecord cnvIDRecord)
        {
            bool isDefault = false;

            if (null != cnvIDRecord)
            {
                if (string.IsNullOrWhiteSpace(
                    (cnvIDRecord.GetField(ASTRO.RadioFeatures.Consts.UclPhone_PhoneNumber_A00033.path) as IStrField).Value)
                    && (cnvIDRecord.GetField(ASTRO.RadioFeatures.Consts.UclPhone_ListinfoPhoneCategory_A00034.path) as IListField).Value ==
                            ASTRO.RadioFeatures.Consts.UclPhone_ListinfoPhoneCategory_A00034_Lov.ID_MOBILE.Key)
                {
                    isDefault = true;
                }
            }
            return isDefault;

        }
        #endregion _local_method
    }
    #endregion
}
