/*
 * Record-level constraints for entries of a data profile's trunking group ID list. The data group
 * ID field is applicable only while the owning profile is of trunking type, and valid only when no
 * other record in the same list holds the same value.
 */
using BL.Core.Interface;
using Pritatro.Common.CustomException;
using ASTRO.RadioFeatures.Consts;

namespace ASTRO.RadioFeatures.Constraints.DataProfiles
{ // class TrunkingGroupIDList_Internal


    [ConstraintSettingClass("TrunkingGroupIDList", ConstraintLevel.Record)]
    public static class TrunkingGroupIDList_Internal
    {
        [HostNode("Applicable", "DataProfilesTrunkingGroupID_ASTRO25DataGroupID_A36204")]
        [ReferSet("DataProfiles")]
        public static bool conDataProfileTypeTrunkingInTalkGroup(INode self)
        {
            IRecord dataPrfRec = self.GetIntraTopSetRecord("DataProfiles");

            IListField dpType = dataPrfRec.GetField(DATAPROFGENERALDATAPROFILETYPE_A21320.NAME) as IListField;

            // Only the plain trunking key counts; a trunking broadband profile makes the field not
            // applicable.
            return dpType.Value == DataProfGeneralDataProfileType_A21320_Lov.ID_TRUNKING.Key;

        }

        [ReferSet("DataProfiles")]
        [HostNode("Valid", "DataProfilesTrunkingGroupID_ASTRO25DataGroupID_A36204")]
        public static bool conDataProfileGroupIDIsUnique(INode self)
        {
            // A tiered-out field passes without any comparison.
            if (self.TieredOut)
            {
                return true;
            }

            // The field's parent is its record and the grandparent is the list's record set;
            // RecNum identifies this record so the scan can skip it.
            int curRecNum = (self.Parent as IRecord).RecNum;
            int curGroupIDValue = (self as IIntegerField).Value;

            IRecSet groupIDSet = self.Parent.Parent as IRecSet;

            // Linear scan stopping at the first match. Example: values 5, 7, 5 flag both records
            // holding 5 when each is validated, while 7 passes.
            foreach (IRecord groupIDRec in groupIDSet)
            {

                if (groupIDRec.RecNum == curRecNum)
                {
                    continue;
                }

                IIntegerField curDataGroupID = groupIDRec.GetField("DataProfilesTrunkingGroupID_ASTRO25DataGroupID_A36204") as IIntegerField;
                if (curGroupIDValue == curDataGroupID.Value)
                {
                    self.SendInvalidError(CPSErrorCodes.DATAPROFILESTRUNKINGGROUPID_ASTRO25DATAGROUPID_A36204_ERROR1);
                    return false;
                }

            }


            return true;
        }

    } // End of class TrunkingGroupIDList_Internal

}
