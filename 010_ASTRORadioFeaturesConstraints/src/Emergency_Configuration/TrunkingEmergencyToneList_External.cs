using BL.Core.Interface;
using ASTRO.RadioFeatures.Consts;
using ASTRO.RadioFeatures.Constraints.Utility;

namespace ASTRO.RadioFeatures.Constraints.Emergency_Configuration
{
    /// <summary>
    /// The constraint class of member node "TrunkingEmergencyToneList" in external level.
    /// </summary>
    [ConstraintSettingClass("TrunkingEmergencyToneList", ConstraintLevel.CLevel_External)]
    public static class TrunkingEmergencyToneList_External
    {
        #region Con_TriggedByManDownEnabled
        /// <summary>
        /// If "EmerWideManDownTrigger_A40001" is equal to any trigger option and  "ManDownConfigurabilityGranularityLevel_42057" is equal to "Per Emergency Profile" and "TriggedByManDown_42135" is checked, this constraint is enabled.
        /// If this constraint is not satisfied, the constraint will make "Trunking Trigger Man Down Sound" invalid.
        /// </summary>
        /// <param name="self">The host node</param>
        /// <returns></returns>
        [HostNode("Applicable", "TrkEmerTone_42108")]
        [HostNode("Applicable", "EmergencyToneTrigger_42107")]
        [ReferSet("EmergencyWide")]
        public static bool conTriggedByManDownEnabled(INode self)
        {
            // EmergencyWide is treated as a single-record set; only its first record is read, and
            // an empty set would throw here.
            IRecord emerWideRec = self.GetRecSetOfTopLevel("EmergencyWide")[0];

            IListField EmerWideManDownTrigger_A40001 = emerWideRec.GetField("EmerWideManDownTrigger_A40001") as IListField;
            IListField ManDownConfigurabilityGranularityLevel_42057 = emerWideRec.GetField("ManDownConfigurabilityGranularityLevel_42057") as IListField;
            IBoolField TriggedByManDown_42135 = emerWideRec.GetField("TriggedByManDown_42135") as IBoolField;

            // All three man-down conditions must hold; a disabled trigger makes the tone fields
            // inapplicable regardless of the other two settings.
            return EmerWideManDownTrigger_A40001.Value != EmerWideManDownTrigger_A40001_Lov.ID_DISABLED.Key &&
                ManDownConfigurabilityGranularityLevel_42057.Value == ManDownConfigurabilityGranularityLevel_42057_Lov.ID_PEREMERGENCYPROFILE.Key &&
                TriggedByManDown_42135.Value;
        }
        #endregion

        #region ConTrkLegacyToneNotSelected
        /// <summary>
        /// If "TrkEmerTone_42108" is set to a value other than Legacy Emergency Tone (Trunking Only), this constraint is enabled.
        /// If this constraint is not satisfied, the constraint will make "Trunking Tone Minimum Volume" and "Trunking Tone Period" invalid.
        /// </summary>
        /// <param name="self">The host node</param>
        /// <returns></returns>
        [ReferSet("EmergencyWide")]
        [HostNode("Applicable", "TrkEmerToneMinimumVolume_42109")]
        [HostNode("Applicable", "TrkEmerTonePeriodSec_42110")]
        public static bool ConTrkLegacyToneNotSelected(INode self)
        {
            // The tone selection is read from the sibling field in the same profile record, not
            // from EmergencyWide.
            IListField TrkEmerTone_42108 = self.GetSibling("TrkEmerTone_42108") as IListField;

            IRecord emerWideRec = self.GetRecSetOfTopLevel("EmergencyWide")[0];

            IListField EmerWideManDownTrigger_A40001 = emerWideRec.GetField("EmerWideManDownTrigger_A40001") as IListField;
            IListField ManDownConfigurabilityGranularityLevel_42057 = emerWideRec.GetField("ManDownConfigurabilityGranularityLevel_42057") as IListField;
            IBoolField TriggedByManDown_42135 = emerWideRec.GetField("TriggedByManDown_42135") as IBoolField;

            // Repeats the man-down gate from conTriggedByManDownEnabled, so volume and period are
            // never applicable when the tone itself is not.
            return EmerWideManDownTrigger_A40001.Value != EmerWideManDownTrigger_A40001_Lov.ID_DISABLED.Key &&
                ManDownConfigurabilityGranularityLevel_42057.Value == ManDownConfigurabilityGranularityLevel_42057_Lov.ID_PEREMERGENCYPROFILE.Key &&
                TriggedByManDown_42135.Value &&
                TrkEmerTone_42108.Value != EmerTone_42046_Lov.ID_LEGACYEMERGENCYTONE.Key;
        }
        #endregion

        #region ConTrkAudioRoutingIsApplicable
        /// <summary>
        /// If “TrkEmerTone_42108” is set to a value other than “Legacy Emergency Tone (Trunking Only)” and  "TrkEmerTonePeriodSec_42110" is greater than or equal to 5, this constraint is enabled.
        /// If this constraint is not satisfied, the constraint will make "Trunking Emergency Audio Routing" invalid.
        /// </summary>
        /// <param name="self">The host node</param>
        /// <returns></returns>
        [HostNode("Applicable", "TrkEmerAudioRouting_42111")]
        [ReferSet("EmergencyWide")]
        public static bool conTrkAudioRoutingIsApplicable(INode self)
        {
            // Both tone and period come from the host's own record, so each profile is judged on
            // its own settings.
            IListField TrkEmerTone_42108 = self.GetSibling("TrkEmerTone_42108") as IListField;
            IIntegerField TrkEmerTonePeriodSec_42110 = self.GetSibling("TrkEmerTonePeriodSec_42110") as IIntegerField;
            IRecord emerWideRec = self.GetRecSetOfTopLevel("EmergencyWide")[0];

            IListField EmerWideManDownTrigger_A40001 = emerWideRec.GetField("EmerWideManDownTrigger_A40001") as IListField;
            IListField ManDownConfigurabilityGranularityLevel_42057 = emerWideRec.GetField("ManDownConfigurabilityGranularityLevel_42057") as IListField;
            IBoolField TriggedByManDown_42135 = emerWideRec.GetField("TriggedByManDown_42135") as IBoolField;

            // Period 0 fails the >= 5 check, so routing is inapplicable both when the period is 0
            // and when it is 1 to 4, which the internal constraint already rejects.
            return EmerWideManDownTrigger_A40001.Value != EmerWideManDownTrigger_A40001_Lov.ID_DISABLED.Key &&
                ManDownConfigurabilityGranularityLevel_42057.Value == ManDownConfigurabilityGranularityLevel_42057_Lov.ID_PEREMERGENCYPROFILE.Key &&
                TriggedByManDown_42135.Value &&
                TrkEmerTone_42108.Value != EmerTone_42046_Lov.ID_LEGACYEMERGENCYTONE.Key &&
                TrkEmerTonePeriodSec_42110.Value >= 5;
        }
        #endregion
    }
}
