/*
 * Decides whether the per-profile man-down enable field of a conventional emergency profile
 * applies, by reading the first EmergencyWide record: it applies only when the man-down trigger is
 * not disabled and configurability granularity is set per emergency profile.
 */
using ASTRO.RadioFeatures.Consts;
using BL.Core.Interface;

namespace ASTRO.RadioFeatures.Constraints.Emergency_Configuration
{
    [ConstraintSettingClass("ConventionalEmergencyProfiles", ConstraintLevel.cons_level_3)]
    public static class ConventionalEmergencyProfiles_External
    {
        [HostNode("Applicable", "CnvPerManDownEnable_42038")]
        [ReferSet("EmergencyWide")]
        public static bool ConPerEmerProfIsSelected(INode self)
        {
            // Index 0 expects the EmergencyWide set to hold at least one record.
            IRecord r = self.GetRecSetOfTopLevel("EmergencyWide")[0];
            IListField triggerType = r.GetField("EmerWideManDownTrigger_A40001") as IListField;
            IListField granularity = r.GetField("ManDownConfigurabilityGranularityLevel_42057") as IListField;
            return ( ( (triggerType.Value != EmerWideManDownTrigger_A40001_Lov.ID_DISABLED.Key)) && (granularity.Value == ManDownConfigurabilityGranularityLevel_42057_Lov.ID_PEREMERGENCYPROFILE.Key));
        }
    }
}
