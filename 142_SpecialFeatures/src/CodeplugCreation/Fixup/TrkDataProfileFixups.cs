using System;

using AcpBusinessLayer;
using SeldeTro;
using ConstraintHelper;
using Pritatro.MackinawCPS.CoreFeatures.DataProfiles;
using Pritatro.MackinawCPS.CoreFeatures.RadioInformation;
using CommonResources;
using Pritatro.MackinawCPS.CoreFeatures;

namespace SpecialFeatures.CodeplugCreation.Fixup
{
    /// <summary>
    /// Fixes trunking data group IDs in data profiles: it marks hidden-static IDs as valid and
    /// renumbers default IDs from old codeplugs.
    /// </summary>
    public class TrkDataProfileFixups
    {
        /// <summary>
        /// Handle Data Profile Trunking Group ID Fix up
        /// </summary>
        public static void DataProfileTrunkingGroupIDFixup(System.Version codeplugVersion)
        {
            IAcpRecordset dataProfileRecordset = FeatureManager.GetFeature(FeatureIDs.DataProfiles);
            if (dataProfileRecordset != null)
            {
                for (int i = 0; i < dataProfileRecordset.Count; i++)
                {
                    DataProfiles dataProfile = dataProfileRecordset[i] as DataProfiles;

                    if (dataProfile != null && dataProfile.TrunkingGroupID != null && dataProfile.TrunkingGroupID.EmbeddedRecset != null)
                    {
                        for (int j = 0; j < dataProfile.TrunkingGroupID.EmbeddedRecset.Count; j++)
                        {
                            TrunkingGroupIDListInner groupIdTable = dataProfile.TrunkingGroupID.EmbeddedRecset[j] as TrunkingGroupIDListInner;

                            // A HiddenStatic ID is forced valid because its constraints depend on
                            // the trunking radio ID, which may be unresolved at this point.
                            if ((groupIdTable != null) && groupIdTable.TrunkingGroupIDListInnerSection.DataProfilesTrunkingGroupID_ASTRO25DataGroupID_A36204.HiddenStatic)
                            {
                                //If HiddenStatic, mark the field as valid, as constraints in this field are dependent on Trunking Set Radio ID.
                                groupIdTable.TrunkingGroupIDListInnerSection.DataProfilesTrunkingGroupID_ASTRO25DataGroupID_A36204.Valid = true;
                            }
                            //To maintain the Group ID series
                            if ((groupIdTable != null) &&
                                (codeplugVersion.Major <= 2) &&
                                (groupIdTable.TrunkingGroupIDListInnerSection.DataProfilesTrunkingGroupID_ASTRO25DataGroupID_A36204Value == groupIdTable.TrunkingGroupIDListInnerSection.DataProfilesTrunkingGroupID_ASTRO25DataGroupID_A36204.DefaultValue))
                            {
                                //For codeplug version v2 and lower, keep the rows in sequence (1, 2, 3 etc.) while the value is still the default value.
                                groupIdTable.TrunkingGroupIDListInnerSection.DataProfilesTrunkingGroupID_ASTRO25DataGroupID_A36204.SetValue(groupIdTable.TrunkingGroupIDListInnerSection.DataProfilesTrunkingGroupID_ASTRO25DataGroupID_A36204.DefaultValue + j);
                            }
                        }
                    }
                }
            }
        }
    }
}
