/*
 * Validation and visibility rules for Type II trunking ID records, attached to host nodes by
 * attributes. The individual-ID check first makes the system alias and the individual ID agree:
 * both unassigned, or neither. It then rejects an alias flagged as an invalid index. Last, it
 * scans the whole record set, which needs at least one record that is not the
 * unassigned/unassigned default. A visibility rule shows the customized system ID field only for
 * the customized alias. Whether a record can be added is left to
 * ConstraintUtility.CanAddContactIDList, as in the phone-number list.
 */
using System;
using System.Linq;
using Pritatro.Common.CustomException;
using BL.Core.Interface;
using ASTRO.RadioFeatures.Constraints.Utility;

namespace ASTRO.RadioFeatures.Constraints.Call_List_Configuration.Contact
{
	[ConstraintSettingClass(Common.RadioFeatures.Consts.Call_List_Configuration.Contact.TypeIITrunkingIDList.name, ConstraintLevel.SingleNode)]
	public static class TypeIITrunkingIDList_Internal
	{
        [HostNode(HostNodeType.Valid, ASTRO.RadioFeatures.Consts.UclT2Trk_IndividualID_A00019.path)]
        public static bool ConIsT2IndividualIdValid(INode self)
        {
            var systemAliasNode = self.GetSibling(ASTRO.RadioFeatures.Consts.UclT2Trk_SystemAlias_A00017.path) as IRefField;
            var selfNode = self as IIntegerField;
            var rs = self.RecSet;

            // An unassigned alias needs the unassigned ID value; for example an unassigned alias
            // with any other ID fails here.
            if(systemAliasNode.Value == ASTRO.RadioFeatures.Consts.UclT2Trk_SystemAlias_A00017_Lov.ID_UNASSIGNED.Key
                && selfNode.Value != ASTRO.RadioFeatures.Consts.UclT2Trk_IndividualID_A00019_CustomRangeLov.ID_UNASSIGNED_1.Value)
            {
                self.SendInvalidError(CPSErrorCodes.TRUNKING_TYPEII_INDIVIDUAL_ID_SHOULD_BE_UNASSIGNED);
                return false;
            }

            // The reverse case: a real alias must come with a specified ID rather than the
            // unassigned value.
            if (systemAliasNode.Value != ASTRO.RadioFeatures.Consts.UclT2Trk_SystemAlias_A00017_Lov.ID_UNASSIGNED.Key
                && selfNode.Value == ASTRO.RadioFeatures.Consts.UclT2Trk_IndividualID_A00019_CustomRangeLov.ID_UNASSIGNED_1.Value)
            {
                self.SendInvalidError(CPSErrorCodes.SPECIFY_INDIVIDUAL_ID);
                return false;
            }

            // The pairing errors above are checked first, so they are reported ahead of an
            // out-of-spec alias.
            if (systemAliasNode.IsCurValueIsInvalidIndex)
            {
                self.SendInvalidError(CPSErrorCodes.OUT_OF_SPEC_SYSID_INDIDID);
                return false;
            }

            // Although this runs on one record's ID field, it judges the whole record set. An edit
            // can therefore fail because of the other records.
            if (rs.Count() == 1 && IsDefaultNode(rs[0]))
            {
                self.SendInvalidError(CPSErrorCodes.TRUNKING_TYPEII_NOT_ALLOW_ONLY_ONE_DEFAULT);
                return false;
            }

            for (int i = 0; i < rs.Count(); i++)
            {
                if (!IsDefaultNode(rs[i]))
                {
                    return true;
                }
            }
            // Every record is default, or the set is empty.
            self.SendInvalidError(CPSErrorCodes.TRUNKING_TYPEII_EMPTY);
            return false;
        }

        [HostNode(HostNodeType.Visible, ASTRO.RadioFeatures.Consts.UclT2Trk_CustomizedSystemID_A00021.path)]
        public static bool ConIsCustomizedT2System(INode self)
        {
            var systemAliasNode = self.GetSibling(ASTRO.RadioFeatures.Consts.UclT2Trk_SystemAlias_A00017.path) as IRefField;

            // Any alias other than the customized key, including unassigned, hides the field.
            return systemAliasNode.Value == ASTRO.RadioFeatures.Consts.UclT2Trk_SystemAlias_A00017_Lov.ID_CUSTOMIZED.Key;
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

        private static bool IsDefaultNode(IRecord cnvIDRecord)
        {
            bool isDefault = false;

            if (null != cnvIDRecord)
            {
                
                // A record is default only when both the alias and the ID hold their unassigned
                // values. That is the same pair the checks above accept as consistent.
                if ((cnvIDRecord.GetField(ASTRO.RadioFeatures.Consts.UclT2Trk_SystemAlias_A00017.path) as IRefField).Value ==
                        ASTRO.RadioFeatures.Consts.UclT2Trk_SystemAlias_A00017_Lov.ID_UNASSIGNED.Key &&
                    ((cnvIDRecord.GetField(ASTRO.RadioFeatures.Consts.UclT2Trk_IndividualID_A00019.path)as IIntegerField).Value ==
                        ASTRO.RadioFeatures.Consts.UclT2Trk_IndividualID_A00019_CustomRangeLov.ID_UNASSIGNED_1.Value))
                {
                    isDefault = true;
                }
            }
            return isDefault;
        }
        #endregion _local_method
    }
}
