/*
 * Checks that no two records in a talkgroup record set select talkgroups with the same key string.
 * Talkgroup_Valid runs on a single reference field and compares its key with that of every other
 * record in the same set, skipping its own record by UUID. conTrkPerTalkgroupValidity runs on the
 * whole set and uses a HashSet to find the first key that repeats. Records with no talkgroup
 * selected never take part in either comparison. The two checks are attributed to different
 * product families.
 */
using BL.Core.Interface;
using Common.RadioFeatures.Consts;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Common.RadioFeatures.Constraints.CommonTypeIITrunkingTalkgroup
{
    [ConstraintSettingClassAttribute("CommonTypeIITrunkingTalkgroup", ConstraintLevel.IntraRecordSet)]
    public class CommonTypeIITrunkingTalkgroup_External
    {
        #region Constraints
        [HostNodeAttribute(Common.BCP.Constraints.BCPConst.VALID_NAME, "TrkPerTalkgroup_42163")]
        [ReferSetAttribute("CommonTypeIITrunkingSystem")]
        [ReferSetAttribute("CommonTypeIIFixedNetworkEquipment")]
        [ReferSetAttribute("CommonTypeIIFNETalkgroup")]
        [Pritatro.CommonCPS.Server.EntityModel.ProductCPVersionAttribute(Product = Pritatro.CommonCPS.Server.EntityModel.ProductFamily.ASTRO25_PASSPORT)]
        public static bool Talkgroup_Valid(INode self)
        {
            string keyValue = string.Empty;
            IRefField keyofValue = self as IRefField;
            // With no talkgroup selected the field is valid and no comparison is made.
            if (keyofValue.SelRecord != null)
            {
                IStrField keyTarkiStr = keyofValue.SelRecord.GetChild(CommonConst.TrkSysGeneralKeyofTrunkingTalkgroup_A20742) as IStrField;
                keyValue = keyTarkiStr.Value;
            }
            else
                return true;

            // The hosted field's record, and that record's parent set, give the records to compare
            // against.
            IRecSet keyrecSet = ((((self as IRefField).Parent) as IRecord).Parent) as IRecSet;
            foreach (IRecord item in keyrecSet)
            {
                //skip  itself
                if ((((self as IRefField).Parent) as IRecord).UUID == item.UUID)
                {
                    continue;
                }

                // Keys are compared with ordinal string equality; for example, keys "A", "B" and
                // "A" make both records holding "A" fail when each is checked.
                IRefField trkPerTalkGroup = item.GetChild(CommonConst.TrkPerTalkgroup_42163) as IRefField;
                if (trkPerTalkGroup.SelRecord != null)
                {
                    IStrField keyvalueStr = trkPerTalkGroup.SelRecord.GetChild(CommonConst.TrkSysGeneralKeyofTrunkingTalkgroup_A20742) as IStrField;
                    if (keyvalueStr.Value == keyValue)
                    {
                        self.SendInvalidError(Pritatro.Common.CustomException.CPSErrorCodes.asdc600300108);
                        return false;
                    }
                }
            }
            return true;
        }

        [HostNodeAttribute(Common.BCP.Constraints.BCPConst.VALID_NAME, "RecSet")]
        [ReferSetAttribute("CommonTypeIIFNETalkgroup")]
        [ReferSetAttribute("CommonTypeIITrunkingSystem")]
        [Pritatro.CommonCPS.Server.EntityModel.ProductCPVersionAttribute(Product = Pritatro.CommonCPS.Server.EntityModel.ProductFamily.ASTRO25)]
        public static bool conTrkPerTalkgroupValidity(INode self)
        {
            IRecSet trkPersonalityTGRecSet = self as IRecSet;

            // Keys seen so far; the default string comparer makes the match case-sensitive.
            HashSet<string> alreadySelectedTrkPerGenKey = new HashSet<string>();

            //  'iterate through Talkgroup list
            foreach (IRecord rec in trkPersonalityTGRecSet)
            {
                // 'retrieve talkgroup referField
                IRefField selectedTalkGroup = rec.GetField(CommonConst.TrkPerTalkgroup_42163) as IRefField;

                // 'Check for null
                if (selectedTalkGroup.SelRecord != null)
                {
                    string selectedTalkGroupKey = (selectedTalkGroup.SelRecord.GetField(CommonConst.TrkSysGeneralKeyofTrunkingTalkgroup_A20742) as IStrField).Value;
                    // For example, with keys "A", "B", "A" the third record fails and the error is
                    // reported on the set, not the record.
                    if (alreadySelectedTrkPerGenKey.Contains(selectedTalkGroupKey))
                    {
                        self.SendInvalidError(Pritatro.Common.CustomException.CPSErrorCodes.asdc101800001);
                        return false;
                    }
                    else
                    {
                        alreadySelectedTrkPerGenKey.Add(selectedTalkGroupKey);
                    }
                }
            }
            return true;
        }
    }
    #endregion Constraints
}
