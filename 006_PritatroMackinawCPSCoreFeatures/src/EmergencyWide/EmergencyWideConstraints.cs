/*
 * Supplies the rule callbacks for the emergency-wide feature: predicates that take a feature
 * section and return whether a field is applicable, valid or editable, and two actions that queue
 * value changes on a container task. Each callback casts its argument, or its parent, to the
 * concrete type it expects, such as General, ManDown or EmergencyWideImpactDetection, so passing
 * the wrong section throws an invalid cast. Most read current field values from the section, its
 * parent or its radio-wide references, and a few fetch other features through FeatureManager.
 */
using AcpBusinessLayer;
using SeldeTro;
using System;
using AcpBusinessLayer.UndoRedo;
using Pritatro.MackinawCPS.CoreFeatures.ControlHeadO3;
using Pritatro.MackinawCPS.CoreFeatures.KeypadMicAndAccessories;
using Pritatro.MackinawCPS.CoreFeatures.RadioErgonomicsWide;
using SeldeTro.UndoRedo;

namespace Pritatro.MackinawCPS.CoreFeatures.EmergencyWide {
    public static class EmergencyWideConstraints {
        /// <summary>
        /// False only when conventional switch position 1 is set to either monitoring-or-muting
        /// option and emergency power-up is on; for example T11 with power-up on gives false, while
        /// T11 with power-up off gives true.
        /// </summary>
        internal static bool ConMCHAndIgnitionNotInhibit(IAcpFeatureSection self) {
            var general = (General)self;
            var switchPosition1 = general.RefRadioWide.Features.SwitchConventionalSwitchesPosition1_A12643;
            return !(((switchPosition1.Value == (Int32)enumMCHSwitchConfig.T8_EMERGENCY_MONITORING_OR_MUTING) || (switchPosition1.Value == (Int32)enumMCHSwitchConfig.T11_MONITORING_OR_MUTING)) && general.EmerWideGeneralEmergencyPowerUp_A7942.Value);
        }

        internal static bool conEmerSilentAlarmIsDisabled(IAcpFeatureSection self) {
            var general = (General)self;
            return !general.EmerWideGeneralSilentAlarm_A9130.Value;
        }

        internal static bool conRXIndIsDisabled(IAcpFeatureSection self) {
            var general = (General)self;
            return !general.EmerWideGeneralEmergencyCallReceive_A7937.Value;
        }

        /// <summary>
        /// False in just one combination, unmute option off while emergency call suppression is on;
        /// every other pair is valid.
        /// </summary>
        internal static bool ConUnmuteOptionValid(IAcpFeatureSection self) {
            var general = (General)self;
            return general.EmerWideGeneralUnmuteOption_A9598.Value || !general.EmerWideGeneralSuppressEmergencyCall_A42142.Value;
        }

        /// <summary>
        /// Returns false for any section passed in, for fields that must never be editable.
        /// </summary>
        internal static bool SetEditabilityAlwaysFalse(IAcpFeatureSection self) {
            return false;
        }

        internal static bool ConManDownTriggerIsNotDisabled(IAcpFeatureSection self) {
            var manDown = (ManDown)self;
            return manDown.EmerWideManDownTrigger_A40001.Value != (Int32)enumEmerWideManDownTrigger.T0_Disabled;
        }

        /// <summary>
        /// Casts the parent rather than self, so it can serve sections other than ManDown. True
        /// only when the man-down trigger is not disabled and granularity is per emergency profile;
        /// a horizontal-only trigger with radio-wide granularity gives false.
        /// </summary>
        internal static bool ConPerEmerProfIsSelected(IAcpFeatureSection self) {
            var emergencyWide = (EmergencyWide)self.Parent;
            return (emergencyWide.ManDown.EmerWideManDownTrigger_A40001.Value != (Int32) enumEmerWideManDownTrigger.T0_Disabled && emergencyWide.ManDown.ManDownConfigurabilityGranularityLevel_42057.Value == (Int32) enumManDownConfigPreEmerProf.T1_PerEmergencyProfile);
        }

        /// <summary>
        /// Sets the tone-trigger flag on the sibling EmergencyToneTrigger section by queueing a
        /// ModifyDataTask on the given task instead of writing the value directly; the flag follows
        /// granularity alone, true for per emergency profile and false otherwise, whatever the
        /// trigger setting.
        /// </summary>
        internal static void conSetTriggedByManDownValue(IAcpFeatureSection self, ContainerTask task) {
            var manDown = (ManDown)self;
            var toneTriggerFlag = ((EmergencyWide)self.Parent).EmergencyToneTrigger.TriggedByManDown_42135;
            if (manDown.ManDownConfigurabilityGranularityLevel_42057.Value == (Int32)enumManDownConfigPreEmerProf.T1_PerEmergencyProfile) {
                task.AddTask(new ModifyDataTask<Boolean>(toneTriggerFlag, true));
            } else {
                task.AddTask(new ModifyDataTask<Boolean>(toneTriggerFlag, false));
            }
        }
        internal static bool ConSilientAlarmEnabled(IAcpFeatureSection self) {
            return ((General)self).EmerWideGeneralSilentAlarm_A9130.Value;
        }
        /// <summary>
        /// Valid at once when the labtool per-profile silent emergency bit is set; otherwise valid
        /// if suppression is off, or if silent alarm is on with the audible emergency beacon
        /// disabled and the fireground dekey sidetone off.
        /// </summary>
        internal static bool ConDisableEmergencyCallIndicationsValid(IAcpFeatureSection self) {
            var general = (General)self;
            // The null checks here cover only the labtool path; the fallback below dereferences
            // general and RefRadioWide without them.
            if (general != null && (general.RefRadioWide?.Labtool?.RadWideLabtoolSilentEmergencyPerProfilePCIBit.Value ?? false)) {
                return true;
            }
            else
            {
                return (!general.EmerWideGeneralSuppressEmergencyCall_A42142.Value) ||
            ((general.EmerWideGeneralSilentAlarm_A9130.Value)
            && (general.RefRadioWide.TPS.RadWideTPSAudibleEmergencyBeaconsec_A7502.Value == (Int32)enumRadWideTPSAudibleEmergencyBeaconsec.T0_Disable)
            && (!general.RefRadioWide.TPS.RadWideTPSFiregroundEmergencyCallDekeySidetone_A7936.Value)
            );
            }
        }
        internal static bool DisableEmergencyCallIndicationsApplicable(IAcpFeatureSection self) {
            return ((General)self).EmerWideGeneralSilentAlarm_A9130.Value;
        }
        internal static bool ConDualRadioSystemIsNOTSecondaryApp(IAcpFeatureSection self) {

            return !(((General)self).RefRadioWide.DualRadio.RadWideDualRadioSelection_A42236.Value == (Int32)enumRadWideDualRadioSelection.T2_SECONDARY_APPLICATION);
        }

        internal static bool ConConfigLevelIsNotDisabled(IAcpFeatureSection self) {
            var impactDetection = (EmergencyWideImpactDetection)self;
            // Both lookups are cast straight to their recset types, and CalculateValidity runs on
            // each before the result is returned, so evaluating this check also recalculates
            // validity for the control head and keypad mic features.
            ControlHeadO3Recset controlHeadO3Recset = (ControlHeadO3Recset)FeatureManager.GetFeature(FeatureIDs.ControlHeadO3);// Control Head 
            KeypadMicAndAccessoriesRecset keypadMicRecset = (KeypadMicAndAccessoriesRecset)FeatureManager.GetFeature(FeatureIDs.KeypadMicAndAccessories);// KeypadMicAndAccessoriesRecset
            controlHeadO3Recset.CalculateValidity();
            keypadMicRecset.CalculateValidity();
            return (impactDetection.EmerWideImpactDetectionConfigLevel_A43384.Value != (Int32) enumEmerWideImpactDetectionConfigLevel.T0_Disabled);
        }

        /// <summary>
        /// Only per emergency profile passes here, unlike ConConfigLevelIsNotDisabled, where
        /// radio-wide passes as well.
        /// </summary>
        internal static bool conImpDetectApplicable(IAcpFeatureSection self) {
            return ((EmergencyWideImpactDetection)self).EmerWideImpactDetectionConfigLevel_A43384.Value == (Int32)enumEmerWideImpactDetectionConfigLevel.PerEmergencyProfile;
        }

        /// <summary>
        /// Same pattern as the man-down setter, but the flag being queued belongs to the impact
        /// detection section itself.
        /// </summary>
        internal static void conSetTriggedByImpDetectValue(IAcpFeatureSection self, ContainerTask task) {
            var impactDetection = (EmergencyWideImpactDetection)self;
            var toneTriggerFlag = impactDetection.EmerWideImpDectToneTrigger_A43386;
            if (impactDetection.EmerWideImpactDetectionConfigLevel_A43384.Value == (Int32)enumEmerWideImpactDetectionConfigLevel.PerEmergencyProfile) {
                task.AddTask(new ModifyDataTask<Boolean>(toneTriggerFlag, true));
            } else {
                task.AddTask(new ModifyDataTask<Boolean>(toneTriggerFlag, false));
            }
        }

        /// <summary>
        /// True only for the two indicator types that include a display, display only and alert
        /// plus display; any other type gives false.
        /// </summary>
        internal static bool ConEmerConfEmerWideDistingEmerTypeAllow(IAcpFeatureSection self) {
            var general = (General)self;
            return (general.EmerWideGeneralEmergencyAlarmRxIndicatorType_A7933.Value == (Int32) enumEmerWideGeneralEmergencyAlarmRxIndicatorType.Displayonly) 
                || (general.EmerWideGeneralEmergencyAlarmRxIndicatorType_A7933.Value == (Int32) enumEmerWideGeneralEmergencyAlarmRxIndicatorType.AlertDisplay);
        }

        internal static bool ConEmerWideKeepAliveValid(IAcpFeatureSection self)
        {
            var general = (General)self;

            // Takes the first recset of the radio ergonomics feature; a null long-keypress field
            // is treated as valid.
            var setting = (RadioErgonomicsWide.RadioErgonomicsWide)FeatureManager.GetFeature(FeatureIDs.RadioErgonomicsWide)[0];
            if (setting.Advanced.RadErgoWideAdvancedLongKeypressDurationforEmergencyms_A8451 == null)
            {
                return true;
            }
            // Invalid only when the emergency long keypress is disabled while keep alive is on;
            // disabled with keep alive off still returns true.
            if (setting.Advanced.RadErgoWideAdvancedLongKeypressDurationforEmergencyms_A8451Value == (Int32)enumRadErgoWideAdvancedLongKeypressDurationforEmergencyms.T0_Disabled && general.EmerWideGeneralKeepAlive_A8360Value)
            {
                return false;
            }
            return true;
        }
    }
}
