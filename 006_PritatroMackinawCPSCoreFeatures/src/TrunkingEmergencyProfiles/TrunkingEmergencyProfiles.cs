namespace Pritatro.MackinawCPS.CoreFeatures.TrunkingEmergencyProfiles
{
    using System;
    using System.Collections.Generic;
    using AcpBusinessLayer;
    using SeldeTro;
    using SeldeTro.UndoRedo;
    using CommonResources;
    using Pritatro.MackinawCPS.CoreFeatures.Buttons;
    using Pritatro.MackinawCPS.CoreFeatures.ControlHeadO3;
    using Pritatro.MackinawCPS.CoreFeatures.EmergencyWide;
    using Pritatro.MackinawCPS.CoreFeatures.KeypadMicAndAccessories;
    using Pritatro.MackinawCPS.CoreFeatures.RadioWide;
    using Pritatro.MackinawCPS.CoreFeatures.RemoteSpeakerMic;
    using Pritatro.MackinawCPS.CoreFeatures.TrunkingPersonality;
    using Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem;

    public static class TrunkingEmergencyProfilesConstraints
    {
        /// <summary>
        /// The function checks if the subscriber has been configured to transmit emergency alarm.
        /// </summary>
        /// <param name="self">As an IAcpFeatureSection.</param>
        /// <returns>The value of Transmit Emergency alarm.</returns>
        internal static bool ConEmerAlarmIsEnabled(IAcpFeatureSection self)
        {
            // Stored values follow indexTrkEmerProfGeneralEmergencyOperation_A7926LovStrs: 1 is
            // alarm only, 2 is call only and 3 is alarm and call. An alarm is sent for 1 and 3, so
            // call-only profiles return false.
            AcpListField feature = (self as General).TrkEmerProfGeneralEmergencyOperation_A7926;
            return feature.Value == 1 ||
                 feature.Value == 3;
        }

        /// <summary>
        /// The function checks if Auto Tx Mode is Hot Mic emergency.
        /// </summary>
        /// <param name="self">As an IAcpFeatureSection.</param>
        /// <returns>The status if Auto Tx Mode is hot mic emergency.</returns>
        internal static bool conAutoTransmitModeIsHotMicEmergency(IAcpFeatureSection self)
        {
            General feature = self as General;
            AcpListField transmitEmergencyAlarmOption = feature.TrkEmerProfGeneralEmergencyOperation_A7926;
            bool isHotMicCompatibleWithZoneOrChannel = false;

            // Auto transmit mode value 2 is hot mic emergency. In the option list it is shown
            // second but stored as 2, per indexTrkEmerProEmergencyAutoTransmitMode_A22567LovStrs.
            if (feature.TrkEmerProEmergencyAutoTransmitMode_A22567.Value == 2)
            {
                // A call must be part of the emergency. Alarm and call (3) always qualifies. Call
                // only (2) qualifies only when the radio-wide hot-mic-capable flag is set. Alarm
                // only (1) never qualifies.
                if (transmitEmergencyAlarmOption.Value == 3 ||
                    feature.RefRadioWide.Labtool.RadWideLabtoolEmergencyCallOnlywithHotMicCapable_A43162.Value &&
                    transmitEmergencyAlarmOption.Value == 2)
                {
                    // Hot mic also requires revert PTT ID on and console acknowledgement off. Any
                    // other combination leaves the result false.
                    if (feature.TrkEmerProfGeneralRevertPTTID_A12642.Value &&
                        !feature.TrkEmerProfGeneralConsoleAckRequired_A7712.Value)
                    {
                        isHotMicCompatibleWithZoneOrChannel = true;
                    }
                }
            }

            return isHotMicCompatibleWithZoneOrChannel;
        }

        /// <summary>
        /// The function checks if Auto Tx Mode is Emergency Via Silent Audio.
        /// </summary>
        /// <param name="self">As an IAcpFeatureSection.</param>
        /// <returns>The status if Auto Tx Mode is Emergency Via Silent Audio.</returns>
        internal static bool conAutoTransmitModeIsEmerViaSilentAudio(IAcpFeatureSection self)
        {
            General feature = self as General;
            AcpListField transmitEmergencyAlarmOption = feature.TrkEmerProfGeneralEmergencyOperation_A7926;
            bool isEmerViaSilentCompatibleWithZoneOrChannel = false;

            // Value 1 is emergency via silent audio. The call and PTT ID rules that follow are the
            // same ones the hot mic check applies.
            if (feature.TrkEmerProEmergencyAutoTransmitMode_A22567.Value == 1)
            {
                if (transmitEmergencyAlarmOption.Value == 3 ||
                    feature.RefRadioWide.Labtool.RadWideLabtoolEmergencyCallOnlywithHotMicCapable_A43162.Value &&
                    transmitEmergencyAlarmOption.Value == 2)
                {
                    if (feature.TrkEmerProfGeneralRevertPTTID_A12642.Value &&
                        !feature.TrkEmerProfGeneralConsoleAckRequired_A7712.Value)
                    {
                        isEmerViaSilentCompatibleWithZoneOrChannel = true;
                    }
                }
            }

            return isEmerViaSilentCompatibleWithZoneOrChannel;
        }

        /// <summary>
        /// Check If System List's Entries meet each Zone/Channel's Auto Transmit Mode validity.
        /// </summary>
        /// <param name="self">As an IAcpFeatureSection.</param>
        /// <param name="index">The index of LOV.</param>
        /// <returns>True or False.</returns>
        internal static bool conAutoTransmitModeIsValid(IAcpFeatureSection self, int index)
        {
            General feature = self as General;
            AcpListField transmitEmergencyAlarmOption = feature.TrkEmerProfGeneralEmergencyOperation_A7926;
            AcpField<bool> revertPTTID = feature.TrkEmerProfGeneralRevertPTTID_A12642;
            AcpField<bool> consoleAckRequired = feature.TrkEmerProfGeneralConsoleAckRequired_A7712;
            AcpField<bool> hotMicCapable = feature.RefRadioWide.Labtool.RadWideLabtoolEmergencyCallOnlywithHotMicCapable_A43162;
            bool isAutoTransmitModeMatchChoice = true;

            switch (index)
            {
                case 0:
                    isAutoTransmitModeMatchChoice = true;
                    break;

                case 2:
                    // Must stay in step with conAutoTransmitModeIsHotMicEmergency. If the two
                    // drift apart, a stored hot mic mode could be flagged while its option is
                    // still offered, or the reverse.
                    isAutoTransmitModeMatchChoice = transmitEmergencyAlarmOption.Value == 3 ||
                    (hotMicCapable.Value && transmitEmergencyAlarmOption.Value == 2);
                    if (revertPTTID.Value == true && consoleAckRequired.Value == false &&
                        isAutoTransmitModeMatchChoice)
                    {
                        isAutoTransmitModeMatchChoice = true;
                    }
                    else
                    {
                        isAutoTransmitModeMatchChoice = false;
                    }

                    break;

                // Same rule as case 2, so silent audio and hot mic become available under exactly
                // the same settings.
                case 1:
                    isAutoTransmitModeMatchChoice = transmitEmergencyAlarmOption.Value == 3 ||
                     (hotMicCapable.Value && transmitEmergencyAlarmOption.Value == 2);
                    if (revertPTTID.Value == true && consoleAckRequired.Value == false &&
                        isAutoTransmitModeMatchChoice)
                    {
                        isAutoTransmitModeMatchChoice = true;
                    }
                    else
                    {
                        isAutoTransmitModeMatchChoice = false;
                    }

                    break;
            }

            return isAutoTransmitModeMatchChoice;
        }

        /// <summary>
        /// Hides the call-only emergency operation (stored value 2) while a silent alarm is on.
        /// Other indexes are always allowed. If the emergency-wide feature or the parent profile
        /// cannot be resolved, the option stays allowed.
        /// </summary>
        public static bool conEmergencyOpCallOnly(IAcpFeatureSection self, int index)
        {
            var emergencyWide = self.Parent.Parent.ContainerDoc.GetFeature(2032)[0] as EmergencyWide;
            var trkEmergencyProf = self.Parent as TrunkingEmergencyProfiles;

            if (emergencyWide != null && trkEmergencyProf != null)
            {
                AcpField<bool> silentConfigPerProfEnabled = emergencyWide.General.EmerWideGeneralSilentConfigPerProfileEnable;
                AcpField<bool> silentAlarm = emergencyWide.General.EmerWideGeneralSilentAlarm_A9130;
                AcpField<bool> trkSilentAlarm = trkEmergencyProf.General.TrkEmerProfGeneralSilentAlarm;

                // With per-profile silent configuration, this profile's own silent alarm decides.
                // Otherwise the radio-wide silent alarm decides.
                if (silentConfigPerProfEnabled)
                {
                    return index != 2 || (index == 2 && !trkSilentAlarm.Value);
                }
                else
                {
                   return index != 2 || (index == 2 && !silentAlarm.Value);
                }
            }

            return true;
        }

        /// <summary>
        /// The function checks if the Tri Per Applicable Constraint.
        /// </summary>
        /// <param name="self">As an IAcpFeatureSection.</param>
        /// <returns>Returns True if the Tri Per Applicable Constraint is triggered.</returns>
        public static bool ConTriggerTrkPerApplicableConstraint(IAcpFeatureSection self)
        {
            var trkEmergencyProf = self.Parent as TrunkingEmergencyProfiles;
            var trkPerRecset = FeatureManager.GetFeature(2072) as TrunkingPersonalityRecset;

            if (trkPerRecset != null)
            {
                foreach (FeatureNode node in trkPerRecset)
                {
                    var trkPer = node as TrunkingPersonality;
                    if (trkPer != null)
                    {
                        var trkEmergencyProfCompositePerID =
                            trkPer.General.TrkPerLabtoolTrunkingEmergencyProfileCompositeItemID_A19980.ReferencedNode as
                        TrunkingEmergencyProfiles;
                        // Matches by object identity. CheckTrkEmergencyCompatibilityOptions
                        // matches by NodeId instead.
                        if (trkEmergencyProfCompositePerID != null && trkEmergencyProfCompositePerID == trkEmergencyProf)
                        {
                            trkPer.General.TrkPerGeneralEmergencyRevertType_A41914.CallConstraints();
                            trkPer.General.TrkPerGeneralRevertZone_A41916.CallConstraints();
                            trkPer.General.TrkPerGeneralRevertChannel_A41917.CallConstraints();
                        }
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// The function checks if Emergency Profile is selected at Major Personality LOV.
        /// </summary>
        /// <param name="self">As an IAcpFeatureSection.</param>
        /// <returns>The status if Per Emergency Profile is selected.</returns>
        internal static bool ConPerEmerProfIsSelected(IAcpFeatureSection self)
        {
            General feature = self as General;
            // Man-down must have a trigger (non-zero) and granularity level 1, which is
            // per-profile configuration.
            return feature.RefEmergencyWide.ManDown.EmerWideManDownTrigger_A40001.Value != 0 &&
                feature.RefEmergencyWide.ManDown.ManDownConfigurabilityGranularityLevel_42057.Value ==
                1;
        }

        /// <summary>
        /// The function checks if Trk Legacy Tone is not selected at Trk Emergency Tone LOV.
        /// </summary>
        /// <param name="self">As an IAcpFeatureSection.</param>
        /// <returns>The status if Trk Legacy Tone is not selected.</returns>
        internal static bool ConTrkLegacyToneNotSelected(IAcpFeatureSection self)
        {
            TrunkingEmergencyToneTableInnerSection innerSection = self as TrunkingEmergencyToneTableInnerSection;
            var trkEmergencyProfile = self.ParentRecset.ParentSection.Parent as TrunkingEmergencyProfiles;
            AcpListField trkEmergencyTone = innerSection.TrkEmerTone_42108;

            // Two separate paths allow a non-legacy tone (value not 0). The first is man-down
            // configured per profile with man-down enabled as a tone trigger. The second is impact
            // detection enabled on this profile with impact configuration level 2.
            return (innerSection.RefEmergencyWide.ManDown.EmerWideManDownTrigger_A40001.Value != 0 &&
                innerSection.RefEmergencyWide.ManDown.ManDownConfigurabilityGranularityLevel_42057.Value == 1 &&
                innerSection.RefEmergencyWide.EmergencyToneTrigger.TriggedByManDown_42135 &&
                trkEmergencyTone != 0) ||
                (trkEmergencyProfile.General.TrkEmerProfImpactDetectionEn_A43392 &&
                innerSection.RefEmergencyWide.EmergencyWideImpactDetection.EmerWideImpactDetectionConfigLevel_A43384.Value == 2 &&
                trkEmergencyTone != 0);
        }

        /// <summary>
        /// The function checks if the Trk Emergency Profile Tone Period is not valid.
        /// </summary>
        /// <param name="self">As an IAcpFeatureSection.</param>
        /// <returns>The status if Trk Emergency Profile Tone Period is not valid.</returns>
        internal static bool conTrkEmerPrfTonePeriodInvalid(IAcpFeatureSection self)
        {
            TrunkingEmergencyToneTableInnerSection innerSection = self as TrunkingEmergencyToneTableInnerSection;
            AcpSimpleRangeField toneDuration = innerSection.TrkEmerTonePeriodSec_42110;

            // The accepted tone period is 1 to 4 seconds inclusive. For example, 0 or 5 returns
            // true, meaning invalid.
            return toneDuration < 1 || toneDuration > 4;
        }

        /// <summary>
        /// The function checks if the Trk Audio Routing is applicable.
        /// </summary>
        /// <param name="self">As an IAcpFeatureSection.</param>
        /// <returns>True: if the Trk Audio Routing constraint is met.</returns>
        internal static bool conTrkAudioRoutingIsApplicable(IAcpFeatureSection self)
        {
            TrunkingEmergencyToneTableInnerSection innerSection = self as TrunkingEmergencyToneTableInnerSection;

            // Audio routing applies only to a non-legacy man-down tone with a period of at least 5
            // seconds. That range sits wholly outside the 1 to 4 range that
            // conTrkEmerPrfTonePeriodInvalid accepts.
            return innerSection.RefEmergencyWide.EmergencyToneTrigger.TriggedByManDown_42135 &&
                innerSection.TrkEmerTone_42108 != 0 &&
                innerSection.TrkEmerTonePeriodSec_42110 >= 5 &&
                innerSection.RefEmergencyWide.ManDown.EmerWideManDownTrigger_A40001.Value != 0 &&
                innerSection.RefEmergencyWide.ManDown.ManDownConfigurabilityGranularityLevel_42057.Value ==
                1;
        }

        /// <summary>
        /// The function checks if the Auto Tx mode is hotmic enabled for TRK
        /// </summary>
        /// <param name="self">The IAcpFeatureSection self</param>
        /// <returns> True or false </returns>
        internal static bool conAutoModeIsHotMicEmergencyForTRK(IAcpFeatureSection self)
        {
            General feature = self as General;
            return feature.TrkEmerProEmergencyAutoTransmitMode_A22567.Value == 2;
        }

        /// <summary>
        /// The function checks if Impact Detection Applicable.
        /// </summary>
        /// <param name="self">The IAcpFeatureSection self .</param>
        /// <returns> True or False.</returns>
        internal static bool conImpDetectApplicable(IAcpFeatureSection self)
        {
            General section = self as General;
            return section.RefEmergencyWide.EmergencyWideImpactDetection.EmerWideImpactDetectionConfigLevel_A43384.Value == 2;
        }

        /// <summary>
        /// The function checks if Triggered By Man Down Is Enabled.
        /// </summary>
        /// <param name="self">The IAcpFeatureSection self .</param>
        /// <returns> True or False.</returns>
        internal static bool conTriggedByManDownEnabled(IAcpFeatureSection self)
        {
            TrunkingEmergencyToneTableInnerSection innerSection = self as TrunkingEmergencyToneTableInnerSection;
            var trkEmergencyProfile = self.ParentRecset.ParentSection.Parent as TrunkingEmergencyProfiles;

            // Because && binds tighter than ||, this reads as (man-down path) or (impact detection
            // path). It is the same pair of conditions as ConTrkLegacyToneNotSelected, without the
            // tone check.
            return innerSection.RefEmergencyWide.ManDown.EmerWideManDownTrigger_A40001.Value != 0 &&
                innerSection.RefEmergencyWide.ManDown.ManDownConfigurabilityGranularityLevel_42057.Value == 1 &&
                innerSection.RefEmergencyWide.EmergencyToneTrigger.TriggedByManDown_42135 ||
            (trkEmergencyProfile.General.TrkEmerProfImpactDetectionEn_A43392 &&
                innerSection.RefEmergencyWide.EmergencyWideImpactDetection.EmerWideImpactDetectionConfigLevel_A43384.Value == 2);
        }

        /// <summary>
        /// Checks If Trunk Emer Hot Mic Restart Is Applicable.
        /// </summary>
        /// <param name="self">As an IAcpFeatureSection.</param>
        /// <returns>True or False.</returns>
        internal static bool ConTrunkEmerHotMicRestartIsApplicable(IAcpFeatureSection self)
        {
            var emergencyProfile = self.Parent as TrunkingEmergencyProfiles;

            // Hot mic restart needs hot mic mode (2) and every linked trunking personality passing
            // the compatibility check.
            return emergencyProfile.General.TrkEmerProEmergencyAutoTransmitMode_A22567.Value == 2 && CheckTrkEmergencyCompatibilityOptions(self);
        }

        /// <summary>
        /// Function to call only once during LoadOperationalRecord,to initiate Validate Validate ButtonInner's Validity Constraint.
        /// </summary>
        /// <param name="self">As an IAcpFeatureSection.</param>
        /// <param name="index">Radio LOV index of this constraint function.</param>
        /// <returns>True or False.</returns>
        internal static bool ConValidateTrunSysConsoleEmergExitContr(IAcpFeatureSection self, int index)
        {
            PortableButtonInnerRecset portableButtonRecset = ((FeatureManager.GetFeature(2042) as
                ButtonsRecset)[0][10091]).EmbeddedRecset as PortableButtonInnerRecset;
            O3HHCHButtonInnerRecset o3HHCHButtonInnerRecset = ((FeatureManager.GetFeature(2127) as
                ControlHeadO3Recset)[0][10235]).EmbeddedRecset as O3HHCHButtonInnerRecset;
            KMButtonInnerRecset kmButtonRecset = ((FeatureManager.GetFeature(2128) as
                KeypadMicAndAccessoriesRecset)[0][10231]).EmbeddedRecset as KMButtonInnerRecset;
            RSMButtonInnerRecset rsmButtonRecset = ((FeatureManager.GetFeature(2036) as
                RemoteSpeakerMicRecset)[0][10079]).EmbeddedRecset as RSMButtonInnerRecset;

            // Just to initiate Portable button's Validity Constraint.
            if (portableButtonRecset != null)
            {
                foreach (PortableButtonInner portableButtonInner in portableButtonRecset)
                {
                    portableButtonInner.PortableButtonInnerSection.BtnTrunkingPortableButtonFeature_A19546.CalculateValidity();
                }
            }

            // Just to initiate O3HHCH button's Validity Constraint.
            if (o3HHCHButtonInnerRecset != null)
            {
                foreach (O3HHCHButtonInner o3HHCHButtonInner in o3HHCHButtonInnerRecset)
                {
                    o3HHCHButtonInner.O3HHCHButtonInnerSection.CntrlHeadO3TrunkingO3HHCHButtonFeature_A19750.CalculateValidity();
                }
            }

            // Just to initiate KM button's Validity Constraint.
            if (kmButtonRecset != null)
            {
                foreach (KMButtonInner kmButtonInner in kmButtonRecset)
                {
                    kmButtonInner.KMButtonInnerSection.RadErgoCfgKMTrunkingKMButtonFeature_A19746.CalculateValidity();
                }
            }

            // Just to initiate RSM button's Validity Constraint.
            if (rsmButtonRecset != null)
            {
                foreach (RSMButtonInner rsmButtonInner in rsmButtonRecset)
                {
                    rsmButtonInner.RSMButtonInnerSection.RadErgoCfgRSMlTrunkingFeature_A19742.CalculateValidity();
                }
            }

            // Index 0 is always allowed. Indexes 1 and 2 need the trunking compatibility check.
            // Index 3 also needs no DVRS profile on any linked personality and a dual radio
            // selection other than 2.
            bool emergencyExit = true;

            if (index == 2 || index == 1)
            {
                emergencyExit = CheckTrkEmergencyCompatibilityOptions(self);
            }

            if (index == 3)
            {
               emergencyExit = CheckTrkEmergencyCompatibilityOptions(self) && CheckDVRSAndRadioSelection(self);
            }

            return emergencyExit;
        }

        /// <summary>
        /// Checks If Trunking Compatibility Options.
        /// </summary>
        /// <param name="self">As an IAcpFeatureSection.</param>
        /// <returns>True or False.</returns>
        internal static bool CheckTrkEmergencyCompatibilityOptions(IAcpFeatureSection self)
        {
            var trkEmergencyProfile = self.Parent as TrunkingEmergencyProfiles;
            var trkPerRecset = FeatureManager.GetFeature(2072) as TrunkingPersonalityRecset;
            bool isRevertPTTIDEnabled = false;

            foreach (TrunkingPersonality node in trkPerRecset)
            {
                var trkEmergencyProfCompositePerID =
                             node.General.TrkPerLabtoolTrunkingEmergencyProfileCompositeItemID_A19980.ReferencedNode as
                              TrunkingEmergencyProfiles;
                // Matches by NodeId, not by reference.
                if (trkEmergencyProfCompositePerID != null && trkEmergencyProfCompositePerID.NodeId == trkEmergencyProfile.NodeId)
                {
                    var trkReferencedNode = node.General.TrkPerGeneralSystem_A9237.ReferencedNode as TrunkingSystem;
                    if (trkReferencedNode != null)
                    {
                        if (trkEmergencyProfCompositePerID.General.TrkEmerProfGeneralEmergencyOperation_A7926.Value != 1 &&
                            trkReferencedNode.General.TrkSysGeneralSystemType_A9252.Value == 3 &&
                            !trkReferencedNode.ASTRO26.TrkSysASTRO25PritatroProprietaryFeatures_A8547.Value)
                        {
                            // Trunk Site Info -> Trunk System -> Trunk System -> System Type = 3 AND
                            // Common Emergency Options ->Emergency Operation!= Only Alarm AND
                            // ASTRO 25 Pritatro Proprietary Features is disabled.
                            isRevertPTTIDEnabled = true;
                        }
                        else
                        {
                            return false;
                        }
                    }
                }
            }

            return isRevertPTTIDEnabled;
        }

        /// <summary>
        /// Check If DVRS And Radio Selection.
        /// </summary>
        /// <param name="self">As an IAcpFeatureSection.</param>
        /// <returns>True or False.</returns>
        internal static bool CheckDVRSAndRadioSelection(IAcpFeatureSection self)
        {
            var trkEmergencyProfile = self.Parent as TrunkingEmergencyProfiles;
            var trkPerRecset = FeatureManager.GetFeature(2072) as TrunkingPersonalityRecset;
            var radioWide = FeatureManager.GetFeature(2045)[0] as RadioWide;
            foreach (TrunkingPersonality node in trkPerRecset)
            {
                var trkEmergencyProfCompositePerID =
                             node.General.TrkPerLabtoolTrunkingEmergencyProfileCompositeItemID_A19980.ReferencedNode as
                              TrunkingEmergencyProfiles;
                // Any personality that links this profile and has a DVRS profile (non-zero)
                // rejects the option, regardless of the other personalities.
                if (trkEmergencyProfCompositePerID != null && trkEmergencyProfCompositePerID.NodeId == trkEmergencyProfile.NodeId && node.General.TrkPerFeaturesDVRSProf_A41796.Value != 0)
                {
                    return false;
                }
            }

            // Dual radio selection 2 rejects the option even when no DVRS profile is set.
            if (radioWide.DualRadio.RadWideDualRadioSelection_A42236.Value == 2)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Set the value of Hot Mic Tx Period.
        /// </summary>
        /// <param name="self">As an IAcpFeatureSection.</param>
        /// <param name="task">The containertask.</param>
        internal static void conSetValueTrkHotMicTxPeriod(IAcpFeatureSection self, ContainerTask task)
        {
            General genFeature = self as General;
            AcpSimpleRangeField txSimpleRangeFeature = genFeature.TrkEmerProfGeneralTxPeriodsec2_A43601;

            const int loopNumberStart = 1;

            const int loopNumberEnd = 12;

            // The loop runs index 0 to 11, so the lower bound of each step is exclusive and the
            // upper bound inclusive.
            for (int index = loopNumberStart - 1; index < loopNumberEnd; index++)
            {
                if (txSimpleRangeFeature > index * 10 && txSimpleRangeFeature <= (index + 1) * 10)
                {
                    genFeature.TrkEmerProfGeneralTxPeriodsec1_A7939.Value = index + 1;
                    return;
                }
            }
        }

        /// <summary>
        /// The function checks if Constraint is refresh for TrkEmerProfGeneralSilentAlarm.
        /// </summary>
        /// <param name="self">As an IAcpFeatureSection.</param>
        /// <returns>The status if the constraint is applicable.</returns>
        internal static bool ConCnvTrkEmerProfGeneralSilentAlarmIsApplicable(IAcpFeatureSection self)
        {
            General general = self as General;
            // The silent alarm is editable only with per-profile silent configuration and
            // emergency call receive off. Together with the next check, this keeps the two
            // settings from both being turned on.
            return general.RefEmergencyWide.General.EmerWideGeneralSilentConfigPerProfileEnable.Value &&
                !general.TrkEmerProfGeneralEmergencyCallReceive.Value;
        }

        /// <summary>
        /// The function checks if Constraint is refresh for TrkEmerProfGeneralEmergencyCallReceive.
        /// </summary>
        /// <param name="self">As an IAcpFeatureSection.</param>
        /// <returns>The status if the constraint is applicable.</returns>
        internal static bool ConTrkEmerProfGeneralEmergencyCallReceiveIsApplicable(IAcpFeatureSection self)
        {
            General general = self as General;
            // Mirror of the silent alarm check: call receive is editable only while this profile's
            // silent alarm is off.
            return general.RefEmergencyWide.General.EmerWideGeneralSilentConfigPerProfileEnable.Value &&
                !general.TrkEmerProfGeneralSilentAlarm.Value;
        }

        /// <summary>
        /// The function checks if Constraint is refresh for TrkEmerProfGeneralDisableEmergencyCallIndications.
        /// </summary>
        /// <param name="self">As an IAcpFeatureSection.</param>
        /// <returns>The status if the constraint is applicable.</returns>
        internal static bool ConTrkEmerProfGeneralDisableEmergencyCallIndicationsIsApplicable(IAcpFeatureSection self)
        {
            General general = self as General;
            // Call indication control applies only when this profile's silent alarm is on and
            // per-profile silent configuration is enabled.
            return general.TrkEmerProfGeneralSilentAlarm.Value &&
                general.RefEmergencyWide.General.EmerWideGeneralSilentConfigPerProfileEnable.Value;
        }

        /// <summary>
        /// The function checks if Constraint is refresh for TrkEmerProfGeneralUnmuteOption.
        /// </summary>
        /// <param name="self">As an IAcpFeatureSection.</param>
        /// <returns>The status if the constraint is applicable.</returns>
        internal static bool ConTrkEmerProfSilentAlarmIsEnabledAndEmerWideSilentConfigPerProfIsEnabled(IAcpFeatureSection self)
        {
            General general = self as General;
            return general.TrkEmerProfGeneralSilentAlarm.Value &&
                general.RefEmergencyWide.General.EmerWideGeneralSilentConfigPerProfileEnable.Value;
        }

        /// <summary>
        /// The function checks if Constraint is refresh for TrkEmerProfGeneralUnmuteOption.
        /// </summary>
        /// <param name="self">As an IAcpFeatureSection.</param>
        /// <returns>The status if the constraint is applicable.</returns>
        internal static bool ConTrkEmerProfGeneralUnmuteOptionValid(IAcpFeatureSection self)
        {
            General general = self as General;
            // If emergency call indications are disabled, the unmute option must be on. When
            // indications stay enabled, any unmute value is valid.
            return general.TrkEmerProfGeneralUnmuteOption.Value || !general.TrkEmerProfGeneralDisableEmergencyCallIndications.Value;
        }

        /// <summary>
        /// The function checks if Constraint is trggered for TrkEmerProfGeneralEmergencyAlarmRxIndicatorType.
        /// </summary>
        /// <param name="self">As an IAcpFeatureSection.</param>
        /// <returns>The status if the constraint is applicable.</returns>
        internal static bool ConTrkEmerProfGeneralEmergencyAlarmRxIndicatorType(IAcpFeatureSection self)
        {
            General general = self as General;
            return general.RefEmergencyWide.General.EmerWideGeneralSilentConfigPerProfileEnable.Value;
        }

        /// <summary>
        /// The function checks if Constraint is refresh for TrkEmerProfEmergencyRxDisplayControl.
        /// </summary>
        /// <param name="self">As an IAcpFeatureSection.</param>
        /// <returns>The status if the constraint is applicable.</returns>
        internal static bool ConTrkEmerProfEmergencyRxDisplayControlIsApplicable(IAcpFeatureSection self)
        {
            General general = self as General;
            AcpField<bool> silentAlarmConfigPerProfEnable = (self.Parent.Parent.ContainerDoc.GetFeature(2032)[0] as EmergencyWide).General.EmerWideGeneralSilentConfigPerProfileEnable;
            AcpListField emergencyAlarmRxIndicatorType = general.TrkEmerProfGeneralEmergencyAlarmRxIndicatorType;
            // Display control applies only with per-profile silent configuration and an indicator
            // type of 2 or 3. In list order these are display only and alert and display, both of
            // which involve the display.
            return silentAlarmConfigPerProfEnable &&
                (emergencyAlarmRxIndicatorType.Value == 2 || emergencyAlarmRxIndicatorType.Value == 3);
        }
    }

    /// <summary>
    /// Each option has three parallel arrays: display strings, stored values and resource IDs.
    /// Their positions must stay aligned. Stored values are not always the position; see the auto
    /// transmit and talkback arrays.
    /// </summary>
    public static class LOVs
    {
        public static string[] TrkEmerProfGeneralEmergencyOperation_A7926LovStrs = new[]
        {
            AcgResources.ID_ALARMONLY,
            AcgResources.ID_CALLONLY,
            AcgResources.ID_ALARMANDCALL
        };
        public static int[] indexTrkEmerProfGeneralEmergencyOperation_A7926LovStrs = new[]
        {
            1,
            2,
            3
        };
        public static string[] idTrkEmerProfGeneralEmergencyOperation_A7926LovStrs = new[]
        {
            "ID_ALARMONLY",
            "ID_CALLONLY",
            "ID_ALARMANDCALL"
        };
        public static string[] TrkEmerProfGeneralEmergencyTalkback_A9268LovStrs = new[]
        {
            AcgResources.ID_TACTICAL,
            AcgResources.ID_REVERT
        };
        /// <summary>
        /// Stored values run in reverse of display order: tactical is 1 and revert is 0.
        /// </summary>
        public static int[] indexTrkEmerProfGeneralEmergencyTalkback_A9268LovStrs = new[]
        {
            1,
            0
        };
        public static string[] idTrkEmerProfGeneralEmergencyTalkback_A9268LovStrs = new[]
        {
            "ID_TACTICAL",
            "ID_REVERT"
        };
        public static string[] TrkEmerProEmergencyAutoTransmitMode_A22567LovStrs = new[]
        {
            AcgResources.ID_DISABLED,
            AcgResources.ID_HOTMICEMERGENCY,
            AcgResources.ID_EMERGENCYVIASILENTAUDIO
        };
        /// <summary>
        /// Display order is disabled, hot mic, silent audio, but the stored values are 0, 2, 1. The
        /// constraint checks above use the stored values.
        /// </summary>
        public static int[] indexTrkEmerProEmergencyAutoTransmitMode_A22567LovStrs = new[]
        {
            0,
            2,
            1
        };
        public static string[] idTrkEmerProEmergencyAutoTransmitMode_A22567LovStrs = new[]
        {
            "ID_DISABLED",
            "ID_HOTMICEMERGENCY",
            "ID_EMERGENCYVIASILENTAUDIO"
        };
        public static string[] TrkEmerProfEmergencyHotAuxMic_A42300LovStrs = new[]
        {
            AcgResources.ID_DISABLED,
            AcgResources.ID_EXTERNALSWITCH,
            AcgResources.ID_BUTTON,
            AcgResources.ID_ALL
        };
        /// <summary>
        /// "All" is stored as 255 rather than 3.
        /// </summary>
        public static int[] indexTrkEmerProfEmergencyHotAuxMic_A42300LovStrs = new[]
        {
            0,
            1,
            2,
            255
        };
        public static string[] idTrkEmerProfEmergencyHotAuxMic_A42300LovStrs = new[]
        {
            "ID_DISABLED",
            "ID_EXTERNALSWITCH",
            "ID_BUTTON",
            "ID_ALL"
        };
        public static string[] EmergencyToneTrigger_42107LovStrs = new[]
        {
            AcgResources.ID_ALL,
            AcgResources.ID_MANDOWN_1,
            AcgResources.ID_TOPBUTTON,
            AcgResources.ID_FOOTSWITCH,
            AcgResources.ID_IMPACTDETECTION
        };
        public static string[] TrkEmerTone_42108LovStrs = new[]
        {
            AcgResources.ID_LEGACYEMERGENCYTONE,
            AcgResources.ID_CRITICALEMERGENCYTONE
        };
        public static string[] TrkEmerAudioRouting_42111LovStrs = new[]
        {
            AcgResources.ID_NORMALAUDIOROUTING,
            AcgResources.ID_INTERNALSPEAKERAUDIOROUTING
        };
        public static string[] EmergencyExitControl_43341LovStrs = new[]
        {
            AcgResources.ID_SUBSCRIBERONLY,
            AcgResources.ID_CONSOLEONLY,
            AcgResources.ID_BOTHSUBSCRIBERANDCONSOLE,
            AcgResources.ID_SUPERVISOR
        };
        public static string[] TrkEmerProfGeneralRemoteActivationEmergencyLovStrs = new[]
        {
            AcgResources.ID_DISABLE,
            AcgResources.ID_DECODEONLY,
            AcgResources.ID_ENCODEONLY,
            AcgResources.ID_ENCODEDECODE
        };
        public static string[] TrkEmerProfGeneralEmergencyAlarmRxIndicatorTypeLovStrs = new[]
        {
            AcgResources.ID_NOINDICATION,
            AcgResources.ID_ALERTONLY,
            AcgResources.ID_DISPLAYONLY,
            AcgResources.ID_ALERTDISPLAY
        };
        public static string[] TrkEmerProfEmergencyDisplayControlLovStrs = new[]
        {
            AcgResources.ID_FOLLOWSILENTEMERGENCYCONFIG,
            AcgResources.ID_ALLDISPLAYS,
            AcgResources.ID_TOPDISPLAYONLY,
            AcgResources.ID_FRONTDISPLAYONLY,
            AcgResources.ID_NONE
        };
        public static string[] TrkEmerProfEmergencyRxDisplayControlLovStrs = new[]
        {
            AcgResources.ID_ALLDISPLAYS,
            AcgResources.ID_TOPDISPLAYONLY,
            AcgResources.ID_FRONTDISPLAYONLY
        };
    }
}
