/*
 * Applicability rules for a conventional emergency tone list, all keyed on the first EmergencyWide
 * record. Each rule requires man-down triggering to be enabled, granularity set per emergency
 * profile and the TriggedByManDown flag true. The later rules add conditions step by step: tone
 * period and minimum volume also need a non-legacy tone, and audio routing further needs a tone
 * period of at least 5 seconds.
 */
using ASTRO.RadioFeatures.Consts;
using BL.Core.Interface;

namespace ASTRO.RadioFeatures.Constraints.Emergency_Configuration
{
    [ConstraintSettingClass("ConventionalEmergencyToneList", ConstraintLevel.cons_level_3)]
    public static class ConventionalEmergencyToneList_External
    {
        [HostNode("Applicable", "EmergencyToneTrigger_42045")]
        [HostNode("Applicable", "EmerTone_42046")]
        [ReferSet("EmergencyWide")]
        public static bool conTriggedByManDownEnabled(INode self)
        {
            IRecord r = self.GetRecSetOfTopLevel("EmergencyWide")[0];
            IListField triggerType = r.GetField("EmerWideManDownTrigger_A40001") as IListField;
            IListField granularity = r.GetField("ManDownConfigurabilityGranularityLevel_42057") as IListField;
            // TriggedByManDown is set by the EmergencyWide passive setter from the granularity
            // alone, so it repeats the granularity test; the trigger check is what the other
            // conditions add.
            IBoolField isTriggedByManDown = r.GetField("TriggedByManDown_42135") as IBoolField;
            return ((triggerType.Value != EmerWideManDownTrigger_A40001_Lov.ID_DISABLED.Key) && (granularity.Value == ManDownConfigurabilityGranularityLevel_42057_Lov.ID_PEREMERGENCYPROFILE.Key) 
                && (isTriggedByManDown.Value));
        }
        
        [HostNode("Applicable", "EmerTonePeriodSec_42048")]
        [HostNode("Applicable", "EmerToneMinimumVolumn_42047")]
        [ReferSet("EmergencyWide")]
        public static bool ConCnvLegacyToneNotSelected(INode self)
        {
            IListField emerTone = self.GetSibling("EmerTone_42046") as IListField;
            IRecord r = self.GetRecSetOfTopLevel("EmergencyWide")[0];
            IListField triggerType = r.GetField("EmerWideManDownTrigger_A40001") as IListField;
            IListField granularity = r.GetField("ManDownConfigurabilityGranularityLevel_42057") as IListField;
            IBoolField isTriggedByManDown = r.GetField("TriggedByManDown_42135") as IBoolField;
            return ((triggerType.Value != EmerWideManDownTrigger_A40001_Lov.ID_DISABLED.Key) && (granularity.Value == ManDownConfigurabilityGranularityLevel_42057_Lov.ID_PEREMERGENCYPROFILE.Key)
                && (isTriggedByManDown.Value) && (emerTone.Value != EmerTone_42046_Lov.ID_LEGACYEMERGENCYTONE.Key));
        }

        [ReferSet("EmergencyWide")]
        [HostNode("Applicable", "EmerAudioRouting_42049")]
        public static bool conCnvAudioRoutingIsApplicable(INode self)
        {
            IListField EmerTone = self.GetSibling("EmerTone_42046") as IListField;
            // Period is read from the same tone list entry, and the threshold of 5 lines up with
            // the validity rule that rejects periods 1 to 4. For example, with the other
            // conditions met, period 0 or 4 leaves routing not applicable while 5 makes it
            // applicable.
            IIntegerField period = self.GetSibling("EmerTonePeriodSec_42048") as IIntegerField;
            IRecord r = self.GetRecSetOfTopLevel("EmergencyWide")[0];
            IListField triggerType = r.GetField("EmerWideManDownTrigger_A40001") as IListField;
            IListField granularity = r.GetField("ManDownConfigurabilityGranularityLevel_42057") as IListField;
            IBoolField isTriggedByManDown = r.GetField("TriggedByManDown_42135") as IBoolField;
            return ((triggerType.Value != EmerWideManDownTrigger_A40001_Lov.ID_DISABLED.Key) && (granularity.Value == ManDownConfigurabilityGranularityLevel_42057_Lov.ID_PEREMERGENCYPROFILE.Key)
                && (isTriggedByManDown.Value) && (EmerTone.Value != EmerTone_42046_Lov.ID_LEGACYEMERGENCYTONE.Key) && (period.Value>=5));
        }
    }
}
