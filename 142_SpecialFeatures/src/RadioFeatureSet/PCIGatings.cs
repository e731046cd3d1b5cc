using System;
using System.Collections.Generic;
using System.Linq;
using Pritatro.MackinawCPS.CoreFeatures.RadioWide;
using SeldeTro;
using Pritatro.MackinawCPS.CoreFeatures.ConventionalWide;
using Pritatro.MackinawCPS.CoreFeatures.ConventionalSystem;
using Pritatro.MackinawCPS.CoreFeatures.RadioInformation;
using Pritatro.MackinawCPS.CoreFeatures.EmergencyWide;
using AcpBusinessLayer;
using Pritatro.MackinawCPS.CoreFeatures.ControlHeadO2;
using Pritatro.MackinawCPS.CoreFeatures.TrunkingPersonality;
using Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality;

using Pritatro.MackinawCPS.CoreFeatures.RadioProfiles;
using Pritatro.MackinawCPS.CoreFeatures.ConventionalEmergencyProfiles;
using Pritatro.MackinawCPS.CoreFeatures.TrunkingEmergencyProfiles;
using Pritatro.MackinawCPS.CoreFeatures.ScanList;
using Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment;
using Pritatro.MackinawCPS.CoreFeatures.DVRSWide;
using Pritatro.MackinawCPS.CoreFeatures.DVRSProfiles;
using Pritatro.MackinawCPS.CoreFeatures.RadioErgonomicsWide;
using Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem;
using Pritatro.MackinawCPS.CoreFeatures.ActionConsolidation;
using AlteNex;
using Pritatro.MackinawCPS.CoreFeatures.MPLConfiguration;
using Pritatro.MackinawCPS.CoreFeatures.SecureWide;
using Pritatro.MackinawCPS.CoreFeatures.SecureKMFProfile;
using Pritatro.MackinawCPS.CoreFeatures.DataProfiles;

namespace SpecialFeatures.RadioFeatureSet
{
    class PCIGatings
    {

        /// <summary>
        /// These are temporal PCI gatings, meaning these PCIs will be excised as to cope with side effects and it would be removed by the time Global Advanced fix these work.
        /// </summary>
        internal static Boolean AlwaysExcised()
        {
            //always excised
            return true;
        }



        /// <summary>
        /// When Labtool.CnvWideLabtoolExpandedMDCID_A41790.Value is true and General.CnvSysGeneralAdditionalMDCPID_A41761.Value is any value
        /// then don't omit ExpandedMdcId member from the wire. 
        /// </summary>
        internal static Boolean ExpandedMDC1200Excised()
        { 
            var confiVal = (SeldeTro.FeatureManager.GetFeature(2024)[0] as ConventionalWide).Labtool.CnvWideLabtoolExpandedMDCID_A41790;
            // A false labtool bit skips reading the conventional systems entirely.
            if(!confiVal.Value)
            {
                return false;
            }

            // Any conventional system with the additional MDC flag set is enough. The recset and
            // each system are cast without null checks.
            foreach(var conventionalSystem in (SeldeTro.FeatureManager.GetFeature(2053) as ConventionalSystemRecset))
            {
                var addiMdc = ((conventionalSystem as Pritatro.MackinawCPS.CoreFeatures.ConventionalSystem.ConventionalSystem)[10118] as Pritatro.MackinawCPS.CoreFeatures.ConventionalSystem.General).CnvSysGeneralAdditionalMDCPID_A41761;
                // The member is cast directly to bool.
                if ((bool)addiMdc == true)
                {
                    return true;
                }              
            }
                           
            return false;
        }


        /// <summary>
        /// When Labtool.RadWideLabtoolSuppressEmergencyCallCapability_A42143.Value is true and General.EmerWideGeneralSuppressEmergencyCall_A42142.Value is also true
        /// then don't omit SuppressEmergencyTone member from the wire. 
        /// </summary>
        internal static Boolean DisableEmergencyCallIndicationsExcised()
        {
            //Create Variables:
            var radioWide = (SeldeTro.FeatureManager.GetFeature(2045)[0] as RadioWide);

            //Check Variables:
            //Labtool.RadWideLabtoolSuppressEmergencyCallCapability_A42143.Value
            if (radioWide != null)
            {
                if (radioWide.Labtool != null)
                {
                    if (radioWide.Labtool.RadWideLabtoolSuppressEmergencyCallCapability_A42143 != null)
                    {
                        // A capability member that is null or false returns false before the
                        // emergency-wide record is read.
                        var labtoolSuppressEmergencyCallFeatureReset = radioWide.Labtool.RadWideLabtoolSuppressEmergencyCallCapability_A42143.Value == true;
                        if (!labtoolSuppressEmergencyCallFeatureReset)
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
            
            var emergencyWide = (SeldeTro.FeatureManager.GetFeature(2032)[0] as EmergencyWide);
            //General.EmerWideGeneralSuppressEmergencyCall_A42142.Value && General.EmerWideGeneralSilentAlarm_A9130.Value
            if (emergencyWide != null)
            {
                if (emergencyWide.General != null)
                {
                    if (emergencyWide.General.EmerWideGeneralSuppressEmergencyCall_A42142 != null && emergencyWide.General.EmerWideGeneralSilentAlarm_A9130 != null)
                    {
                        // Both suppress-call and silent alarm must be true. If either member is
                        // null, the method falls through to false.
                        var disablePublicSafetyToneIndication = emergencyWide.General.EmerWideGeneralSuppressEmergencyCall_A42142.Value == true && emergencyWide.General.EmerWideGeneralSilentAlarm_A9130.Value;
                        if (disablePublicSafetyToneIndication)
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// This PCI Gating is to excise the member Audible Beacon Routing as we are to make the member with a new value unusable by going through the 
        /// CCS customization framework and in the memory of subsystem. The reason for doing this is because we want to make the new feature avable to adopt
        /// after the migration to 4S.
        /// </summary>
        internal static Boolean IsBeaconRoutingUsed()
        {
            var radioWide = (SeldeTro.FeatureManager.GetFeature(2045)[0] as RadioWide);
            // Every link in the chain is null-checked before use, so a partial model returns false
            // instead of throwing.
            if (radioWide != null && radioWide.Labtool != null && radioWide.Labtool.RadWideLabtoolAudibleBeaconRoutingCapable_A41974 != null && 
                radioWide.TPS != null && radioWide.TPS.RadWideTPSAudibleEmergencyBeaconRouting_A41972 != null)
            {
                if (radioWide.Labtool.RadWideLabtoolAudibleBeaconRoutingCapable_A41974.Value == true)
                {
                    //calculate the member value so Applicable flag computing will also trigger
                    radioWide.TPS.RadWideTPSAudibleEmergencyBeaconRouting_A41972.CalculateApplicability();
                    // A beacon routing value counts only when it is non-zero, applicable and not
                    // statically hidden.
                    return (radioWide.TPS.RadWideTPSAudibleEmergencyBeaconRouting_A41972.Value != 0 && radioWide.TPS.RadWideTPSAudibleEmergencyBeaconRouting_A41972.Applicable && !radioWide.TPS.RadWideTPSAudibleEmergencyBeaconRouting_A41972.HiddenStatic);
                }                
            }
            return false;
        }

        /// <summary>
        /// This method defines the PCI gating criteria for the customer requirement: "CFD - MFS Long Key Press Configuration for Emergency(MCh 2545 Rev1)"
        /// Per doc, the field has default value of 0xFF, host can set to other values mannually. For this fix, the ICW intend to show this field only in case
        /// the host chose to use the feature. So below method works around this based on the criteria that the value of the field is 31.
        /// </summary>
        /// <returns></returns>
        internal static Boolean IsMFKEmergencyAccessUsed()
        {
            RadioWide radioWide = SeldeTro.FeatureManager.GetFeature(2045)[0] as RadioWide;
            // The Labtool section is not null-checked, unlike in the methods above. This applies
            // to mobile radios only.
            if (ConstraintHelper.UtilityMack.IsMobile() && radioWide != null && radioWide.Labtool.RadWideLabtoolMFKEmergencyAccess_A42216.Value == true)
            {
                ControlHeadO2Recset ctrlHeadRc = SeldeTro.FeatureManager.GetFeature(4115) as ControlHeadO2Recset;
                // Only the first control head record is inspected.
                if (ctrlHeadRc != null && ctrlHeadRc[0]!= null)
                {
                    O2MultiFunctionKnob mfk = ctrlHeadRc[0][10721] as O2MultiFunctionKnob;
                    if (mfk != null)
                    {
                        // Only button-press value 31 counts as used. Any other value, including
                        // the default, returns false.
                        return mfk.RadErgoControlO2MFKButtonPress_A42217.Value == 31;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// The method is to verify if the new MR(parent:1526 & child: 1641) is chose to be used to enable the use of multi-emergency with revert.
        /// </summary>
        /// <returns>
        /// True when the emergency revert capability is on and a trunking or conventional personality uses a revert channel.
        /// </returns>
        internal static Boolean IsMulitEmergencyRevertUsed()
        {
            var radioWide = (SeldeTro.FeatureManager.GetFeature(2045)[0] as RadioWide);
            // Labtool is not null-checked. If the capability bit is off, no personality is read.
            if (radioWide != null && radioWide.Labtool.RadWideLabtoolEmergencyRevertCapable_A41918.Value == true)
            {
                var trkPersonalityRecset = (SeldeTro.FeatureManager.GetFeature(2072) as TrunkingPersonalityRecset);
                if (trkPersonalityRecset != null)
                {
                    foreach (var trk in trkPersonalityRecset)
                    {
                        var trunkingPersonality = trk as Pritatro.MackinawCPS.CoreFeatures.TrunkingPersonality.TrunkingPersonality;
                        if (trunkingPersonality != null && trunkingPersonality.General.TrkPerGeneralRevertChannel_A41917 != null)
                        {
                            // Recalculate first so Applicable reflects the current configuration.
                            trunkingPersonality.General.TrkPerGeneralRevertChannel_A41917.CalculateApplicability();
                            if (trunkingPersonality.General.TrkPerGeneralRevertChannel_A41917.Applicable &&
                                trunkingPersonality.General.TrkPerGeneralRevertChannel_A41917.ReferencedNode is ChannelAssignmentListInner)
                            {
                                return true;
                            }
                        }
                    }
                }

                var convPersonalityRecset = (SeldeTro.FeatureManager.GetFeature(2059) as ConventionalPersonalityRecset);
                if (convPersonalityRecset != null)
                {
                    foreach (var conv in convPersonalityRecset)
                    {
                        var convChnl = conv as ConventionalPersonality;
                        if (convChnl != null && convChnl.Signaling.CnvPerSignalingRevertChannel_A13267 != null)
                        {
                            convChnl.Signaling.CnvPerSignalingRevertChannel_A13267.CalculateApplicability();
                            if (convChnl.Signaling.CnvPerSignalingRevertChannel_A13267.Applicable)
                            {
                                var revertChannel = convChnl.Signaling.CnvPerSignalingRevertChannel_A13267.ReferencedNode as ChannelAssignmentListInner;
                                // A conventional revert channel counts only if its channel type is
                                // 1.
                                if (revertChannel != null && revertChannel.ChannelAssignmentListInnerSection != null &&
                                    revertChannel.ChannelAssignmentListInnerSection.ZnChanCfgChannelsChannelType_A22241 != null &&
                                    revertChannel.ChannelAssignmentListInnerSection.ZnChanCfgChannelsChannelType_A22241.Value == 1)
                                {
                                    return true;
                                }
                            }
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// This is a internal method to check if the man down config. cap. is ever used given it is in compound/detail dependency with anothe PCI feature   
        /// </summary>
        /// <returns></returns>
        internal static Boolean IsManDownPerCfgCapUsed()
        {
            //Mandown Config Capability(MR:1853@PCI:2029) requires:
            //  PCI(2029): Radio Informatoin: GA00475….Man Down Personalities on CA-2.0 Labtool.RadInfoLabtoolManDown_A40006
            //  PCI(2039): Radio Wide: Capabilities..Personalities on CA-2.0 Labtool.ManDownPersonalityConfigurableCapable_42082
            //  mem(42057): Emer Wide: Individual CA-2.0 PASS/Bar Man Down Trigger Configurability ManDown.ManDownConfigurabilityGranularityLevel_42057 = 1
            //  mem(40001): Emer Alarm: PASS/Bar Man Down Trigger ManDown.EmerWideManDownTrigger_A40001 not 0

            var radioWide = (SeldeTro.FeatureManager.GetFeature(2045)[0] as RadioWide);
            var emergencyWide = (SeldeTro.FeatureManager.GetFeature(2032)[0] as EmergencyWide);
            var radioInformation = (SeldeTro.FeatureManager.GetFeature(2049)[0] as RadioInformation);

            // The && chain stops at the first false. The null checks must stay before the member
            // reads they guard, or a missing record throws.
            bool isExcised = (radioInformation != null && radioInformation.Labtool.RadInfoLabtoolManDown_A40006.Value && radioWide != null && 
                             radioWide.Labtool.ManDownPersonalityConfigurableCapable_42082.Value && emergencyWide != null &&
                             emergencyWide.ManDown.ManDownConfigurabilityGranularityLevel_42057.Value == 1 &&
                             emergencyWide.ManDown.EmerWideManDownTrigger_A40001.Value != 0);

            return isExcised;
        }


        /// <summary>
        /// This is a internal method to check if the tone emergency config. cap. is ever used given it is in compound/detail dependency with anothe PCI feature   
        /// </summary>
        internal static Boolean IsToneEmerCfgCapUsed()
        {
            // (61735FY16RNC): J - MRIANA Tone Emerg Configurablity Capability R01.00
            //  requires:
            //  PCI(2029):          RadInfoLabtoolManDown_A40006
            //  PCI(2039): Radio Wide: Capabilities..Personalities on CA-2.0 Labtool.ToneEmergencyConfigurableCapable_42083
            //  mem(42057): Emer Wide: Individual CA-2.0 PASS/Bar Man Down Trigger Configurability ManDown.ManDownConfigurabilityGranularityLevel_42057 = 1
            //  mem(40001): Emer Alarm: PASS/Bar Man Down Trigger ManDown.EmerWideManDownTrigger_A40001 not 0
            //   mem(42135): Emer Tone: Man Down Trigger EmergencyToneTrigger.TriggedByManDown_42135 must be selected
            var radioWide = (SeldeTro.FeatureManager.GetFeature(2045)[0] as RadioWide);
            var emergencyWide = (SeldeTro.FeatureManager.GetFeature(2032)[0] as EmergencyWide);
            var radioInformation = (SeldeTro.FeatureManager.GetFeature(2049)[0] as RadioInformation);

            // This is the same chain as the man-down check, plus the tone trigger flag at the end.
            bool isExcised = (radioInformation != null && radioInformation.Labtool.RadInfoLabtoolManDown_A40006.Value && radioWide != null &&
                             radioWide.Labtool.ToneEmergencyConfigurableCapable_42083.Value && emergencyWide != null &&
                             emergencyWide.ManDown.ManDownConfigurabilityGranularityLevel_42057.Value == 1 &&
                             emergencyWide.ManDown.EmerWideManDownTrigger_A40001.Value != 0 &&
                             emergencyWide.EmergencyToneTrigger.TriggedByManDown_42135.Value);

            return isExcised;
        }

        


        /// <summary>
        /// This method defines gating criteria for the Customer requirement: "Pass alarm filter (CFD – R01.00 PELRAVEL_Pass alarm filter)(MCh#2545 v 1)"
        /// Labtool.PASSAlarmFilterCapable_A42387 must be true, AND radio profile: AudioSettings.RadProfAudioSettingsIntMicPassAlarmFilter_A42382 &
        /// or AudioSettings.RadProfAudioSettingsExternalMicPassAlarmFilter_A42386 must be used.
        /// </summary>
        /// <returns></returns>
        internal static Boolean IsPassAlarmFilterUsed()
        {
            RadioWide radioWide = (SeldeTro.FeatureManager.GetFeature(2045)[0] as RadioWide);
            if (radioWide != null && radioWide.Labtool.PASSAlarmFilterCapable_A42387.Value)
            {
                var radioProfsRecSet = (SeldeTro.FeatureManager.GetFeature(2077) as RadioProfilesRecset);
                if (radioProfsRecSet !=null)
                {
                    foreach(var radProf in radioProfsRecSet)
                    {
                        Pritatro.MackinawCPS.CoreFeatures.RadioProfiles.RadioProfiles curRadProf = radProf as Pritatro.MackinawCPS.CoreFeatures.RadioProfiles.RadioProfiles;
                        // The internal mic is checked first. If it is not used, the external mic
                        // of the same profile is still checked.
                        if (curRadProf != null && curRadProf.AudioSettings.RadProfAudioSettingsIntMicPassAlarmFilter_A42382 != null)
                        {
                            // Applicability is recalculated for each mic member before its
                            // Applicable flag is read.
                            curRadProf.AudioSettings.RadProfAudioSettingsIntMicPassAlarmFilter_A42382.CalculateApplicability();
                            if (curRadProf.AudioSettings.RadProfAudioSettingsIntMicPassAlarmFilter_A42382.Applicable && curRadProf.AudioSettings.RadProfAudioSettingsIntMicPassAlarmFilter_A42382.Value == true)
                            {
                                return true;
                            }
                        }
                        if (curRadProf != null && curRadProf.AudioSettings.RadProfAudioSettingsExternalMicPassAlarmFilter_A42386 != null)
                        {
                            curRadProf.AudioSettings.RadProfAudioSettingsExternalMicPassAlarmFilter_A42386.CalculateApplicability();
                            if (curRadProf.AudioSettings.RadProfAudioSettingsExternalMicPassAlarmFilter_A42386.Applicable && curRadProf.AudioSettings.RadProfAudioSettingsExternalMicPassAlarmFilter_A42386.Value == true)
                            {
                                return true;
                            }
                        }
                    }                    
                }
            }
            return false;
        }

        
        /// <summary>
        /// This method defines the PCI gating condition for Emergency Hot Mic, there are two condition, 
        /// 1. The feature itself is available for the device, based on "(30010GHQ79)_J - PELRAVEL EmergencyHotMic Available_ RequirementsV01.01_MCh2545_Rev2",
        /// the requirements defind below:
        ///         PCIgating: labtool.RadWideLabtoolSuppressEmergencyCallCapability_A42143 = TRUE
        ///         SWEA_EmergencyProfilesConventional: General.CnvEmerProfEmergencyHotAuxMic_A42296 Selectable
        /// 3. The feature is used for use_nv
        /// </summary>
        /// <returns></returns>
        internal static Boolean IsEmergencyHotMicAvailable()
        {
            //(30010GHQ79)_J - PELRAVEL EmergencyHotMic Available_ RequirementsV01.01_MCh2545_Rev2
            //  PCIgating: labtool.RadWideLabtoolSuppressEmergencyCallCapability_A42143 = TRUE
            //  SWEA_EmergencyProfilesConventional: General.CnvEmerProfEmergencyHotAuxMic_A42296 Selectable

            RadioWide radioWide = (SeldeTro.FeatureManager.GetFeature(2045)[0] as RadioWide);
            var emerRecSet = (SeldeTro.FeatureManager.GetFeature(2075) as ConventionalEmergencyProfilesRecset);
            if (radioWide != null && radioWide.Labtool != null && radioWide.Labtool.RadWideLabtoolSuppressEmergencyCallCapability_A42143 != null && emerRecSet != null)
            {
                if ((emerRecSet[0]) != null && (emerRecSet[0]) is ConventionalEmergencyProfiles &&
                    (emerRecSet[0] as ConventionalEmergencyProfiles).General != null)
                {
                    // The capability member is null-checked but its Value comes from the separate
                    // _A42301 hot mic member. Only the first conventional emergency profile's hot
                    // mic visibility is checked.
                    if (radioWide.Labtool.EmergencyHotAuxMicConfigurability_A42301.Value == true && (emerRecSet[0] as ConventionalEmergencyProfiles).General.CnvEmerProfEmergencyHotAuxMic_A42296.HiddenStatic == false)
                    {
                        return true;
                    }
                }
            }
            return false;
        }



        /// <summary>
        /// This method defines the PCI gating condition for Emergency Hot Mic, there are two condition, 
        /// 1. The feature is available
        /// 2. The feature is actual used in the use_nv
        /// </summary>
        /// <returns></returns>
        internal static Boolean IsEmergencyHotMicUsed()
        {
            //R01.00_PELRAVEL_EmergencyHotMic_V02.02.docx
            //SWEA_EmergencyProfilesConventional
            //  General.CnvEmerProfEmergencyHotAuxMic_A42296 Applicable
            //  General.CnvEmerProfEmergencyHotAuxMic_A42296 selected any value other than EmerHotMicNone

            //SWEA_EmergencyProfilesTrunking:
            //  General.TrkEmerProfEmergencyHotAuxMic_A42300 Applicable
            //  General.TrkEmerProfEmergencyHotAuxMic_A42300 selected any value other than EmerHotMic_Trunking_None

            
            if (IsEmergencyHotMicAvailable())
            {
                //check conventional
                var emerRecSetConven = (SeldeTro.FeatureManager.GetFeature(2075) as ConventionalEmergencyProfilesRecset);
                if (emerRecSetConven != null)
                {
                    foreach (var p in emerRecSetConven)
                    {
                        if (p is ConventionalEmergencyProfiles)
                        {
                            (p as ConventionalEmergencyProfiles).General.CnvEmerProfEmergencyHotAuxMic_A42296.CalculateApplicability();

                            // A non-zero hot mic value that is also applicable counts as used.
                            if ((p as ConventionalEmergencyProfiles).General.CnvEmerProfEmergencyHotAuxMic_A42296.Value != 0 &&
                                (p as ConventionalEmergencyProfiles).General.CnvEmerProfEmergencyHotAuxMic_A42296.Applicable)
                            {//only one is superguaranteed to be true
                                return true;
                            }
                        }
                    }
                }


                //check trunking
                var emerRecSetTrunking = (SeldeTro.FeatureManager.GetFeature(2076) as TrunkingEmergencyProfilesRecset);
                if (emerRecSetTrunking != null)
                {
                    foreach (var p in emerRecSetTrunking)
                    {
                        if (p is TrunkingEmergencyProfiles)
                        {
                            (p as TrunkingEmergencyProfiles).General.TrkEmerProfEmergencyHotAuxMic_A42300.CalculateApplicability();
                            // This applies the same non-zero and applicable rule to the trunking
                            // profiles.
                            if ((p as TrunkingEmergencyProfiles).General.TrkEmerProfEmergencyHotAuxMic_A42300.Value != 0 &&
                                (p as TrunkingEmergencyProfiles).General.TrkEmerProfEmergencyHotAuxMic_A42300.Applicable)
                            {
                                return true;
                            }
                        }
                    }
                }
                
            }

            return false;
        }

        /// <summary>
        /// The method is to verify if the new MR(parent:1526 & child: 1640 ) whose test PCI is 2583 is chose to be used to enable the Audible BA Display.
        /// </summary>
        /// <returns>
        /// True when the TPS capability is on, the radio is a mobile and the audible emergency beacon member is not hidden.
        /// </returns>
        internal static Boolean IsAudibleEmergencyBeaconAvailable()
        {
            RadioWide radioWide = (SeldeTro.FeatureManager.GetFeature(2045)[0] as RadioWide);
            // This needs the TPS capability on, a mobile radio and a beacon member that is not
            // statically hidden.
            if (radioWide != null && radioWide.Labtool != null && radioWide.Labtool.TPSCapable_A42312 != null &&
                radioWide.TPS != null && radioWide.TPS.RadWideTPSAudibleEmergencyBeaconsec_A7502 != null && radioWide.Labtool.TPSCapable_A42312.Value == true &&
                ConstraintHelper.UtilityMack.IsMobile() && (radioWide.TPS.RadWideTPSAudibleEmergencyBeaconsec_A7502.HiddenStatic == false))
            {
                return true;
            }
            return false;
        }


        /// <summary>
        /// The method is to verify if the new MR(parent:1526 & child: 1640 ) whose test PCI is 2583 is chose to be used to enable the Audible BA Display.
        /// </summary>
        /// <returns>
        /// True when the feature is available and the audible emergency beacon value is not 0.
        /// </returns>
        internal static Boolean IsAudibleEmergencyBeaconUsed()
        {
            // The radio-wide lookup repeats the availability check. A non-zero beacon value counts
            // only when the member is available.
            return IsAudibleEmergencyBeaconAvailable() == true && (FeatureManager.GetFeature(2045)[0] as RadioWide).TPS.RadWideTPSAudibleEmergencyBeaconsec_A7502.Value != 0;
        }

        /// <summary>
        /// This method defines the Audio Enhacement gatings criteria for the customer requirement  below:
        /// "I - J43513FX13292 - (30010GHR41)_Software_Platform_Audio_Configuration_R01.00_Mch2778 V1.5"
        /// This is an global gating to decide if audio enhancement is to be excised or appix, the criteria is checked below:
        /// RadioWide.DigitalAudioOptions.RadWideAudioConfigurationLevel_42740 is Level4S Audio Configuration, which has index of 1 in the 
        /// VLD_RadWideAudioConfigurationLevel_42740.
        /// </summary>
        /// <returns></returns>
        internal static Boolean IsAudioEnhacementUsed()
        {
            var radWide = (SeldeTro.FeatureManager.GetFeature(2045)[0] as RadioWide);
            // This needs the level member to be visible with value 1. A hidden member never
            // counts, whatever its value.
            if (radWide != null && (radWide.DigitalAudioOptions != null && !radWide.DigitalAudioOptions.RadWideAudioConfigurationLevel_42740.HiddenStatic) && radWide.DigitalAudioOptions.RadWideAudioConfigurationLevel_42740.Value == 1)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// This method defines the Dynamic Zone Scan Capability gatings criteria for the customer requirement  below:
        /// "R01.00_Dynamic Zone Scan_PELRAVEL_PCI_DataSchemaUpdate_RevA.DOCX"
        /// Per SWE document SWEA_ScanListInner: ScanLstScanListZone_A9718– Zone Param Dependency on Zone Tbl
        /// The member will only appear when ZnChanCfgZoneZoneAlias_A42739 (40000 bit) of Zone is optional.
        /// ZnChanCfgZoneZoneAlias_A42739, which has PCI 2582, will be set to 40000 bit as per CPS need.
        /// This method will check the use_nv only have one Scanlist, and check whether its associated zone has DynamicZoneCapability
        /// member set as TRUE in its PCI. 
        /// </summary>
        /// <returns></returns>
        internal static Boolean IsDynamicZoneScanCapabilityUsed()
        {
            var scanListRecset = (SeldeTro.FeatureManager.GetFeature(2057) as ScanListRecset);

            // There is no null check on the recset, so a missing feature 2057 throws on
            // enumeration.
            foreach(var scanListRecord in scanListRecset)
            {
                var scanList = (scanListRecord as ScanList);
                if(scanList != null)
                {
                    if (scanList.ScanListMembers != null && scanList.ScanListMembers.EmbeddedRecset != null)
                    {
                        var scanListMemberRecset = scanList.ScanListMembers.EmbeddedRecset as ScanListInnerRecset;
                        if (scanListMemberRecset != null)
                        {
                            foreach (var scanListMember in scanListMemberRecset)
                            {
                                var scanListMemberInner = scanListMember as ScanListInner;
                                // The member cast has no null check. A non-ScanListInner record,
                                // or a missing section, throws here.
                                var associatedZone = (scanListMemberInner.ScanListInnerSection.ScanLstScanListZone_A9718.ReferencedNode as ZoneChannelAssignment);
                                // One scan-list member whose zone has dynamic zone enabled is
                                // enough to return true.
                                if (associatedZone != null && associatedZone.Zone.ZnChanCfgZoneDynamicZoneEnable_A41257.Value == true)
                                {//only need one to determine for PCI gatings
                                    return true;
                                }
                            }
                        }
                    }
                }
            }
            

            return false;
        }

        /// <summary>
        /// This method defines the Dynamic Zone Scan Capability gatings criteria for the customer requirement  below:
        /// "R01.00_Dynamic Zone Scan_PELRAVEL_PCI_DataSchemaUpdate_RevA.DOCX"
        /// Per SWE document ZoneChannelAssignment: Zone: ZnChanCfgZoneDynamicZoneEnable_A41257– Dynamic Zone Enable, this checkbox will be enabled
        /// in the IMW when RadWideLabtoolDynamicZoneScanCapability_42749 is true, thus this method will check if the use_nv has the capability to show
        /// the checkbox to do the local parameter assignment. 
        /// </summary>
        /// <returns></returns>
        internal static Boolean IsDynamicZoneScanCapabilityAvailable()
        {
            var zoneChannelCfgRecset = (SeldeTro.FeatureManager.GetFeature(2051) as ZoneChannelAssignmentRecset);
            var radWide = (SeldeTro.FeatureManager.GetFeature(2045)[0] as RadioWide);
            if (zoneChannelCfgRecset != null)
            {
                foreach(var zone in zoneChannelCfgRecset)
                {
                    var zoneCfg = zone as ZoneChannelAssignment;
                    // The return sits inside the loop, so only the first zone is ever evaluated.
                    // An empty recset falls through to false. A null radio wide or zone throws
                    // here.
                    return (zoneCfg.Zone.ZnChanCfgZoneDynamicZoneEnable_A41257.HiddenStatic == false && radWide.Labtool.RadWideLabtoolDynamicZoneScanCapability_42749.Value == true);
                }
            }

            return false;
        }

        /// <summary>
        /// Status enabled(DVRS STS on Mod Change) is checked if it has been used by one  of the recset, beacuse the criteria: 
        /// CCS_CID_4_== TRUE && RadErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911==True && &&
        /// SWEA_ConventionalPersonalityGeneral.CnvPerFeaturesDVRSProf_A41794.DVRSProfGeneralGenStsOnDVRSModChg_A41801= True && 
        /// SWEA_ConventionalSystemFeatures.CnvSysFeaturesStatus_A9186 == True 
        /// requires that CnvPerTxOptionsTxVoiceSignalType_A9574 has selection either "ASTRO DVRS Status" or "Conventional Status".
        /// Hence the machinery need to support both PCI gating plus Work Around for either selection to be checked.
        /// Trunking personalities are checked with TrkPerFeaturesDVRSProf_A41796 and TrkPerFeaturesStatusEnable_A9188.
        /// </summary>
        /// <returns></returns>
        internal static Boolean IsDVRSTRKStatusCapabilityUsed()
        {
            var convChnRecset = (SeldeTro.FeatureManager.GetFeature(2059) as ConventionalPersonalityRecset);
            // The conventional recset is enumerated without a null check.
            foreach (var convChnItem in convChnRecset)
            {
                var convChnl = convChnItem as ConventionalPersonality;
                // Signal type 1 resolves the system through the ASTRO system reference, and type 0
                // through the system number reference. Any other type is skipped.
                if (convChnl != null && convChnl.TxOptions.CnvPerTxOptionsTxVoiceSignalType_A9574.Value == 1)
                {
                    var astroSystem = convChnl.Signaling.CnvPerSignalingASTROSystem_A7498.ReferencedNode as ConventionalSystem;
                    // The DVRS-wide hardware flag is re-read for every channel. A missing feature
                    // 4142 record throws.
                    if (astroSystem != null && (SeldeTro.FeatureManager.GetFeature(4142)[0] as DVRSWide).General.RadErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911.Value)
                    {
                        var dvrsProfile = convChnl.General.CnvPerFeaturesDVRSProf_A41794.ReferencedNode as DVRSProfiles;
                        if (dvrsProfile != null && dvrsProfile.General.DVRSProfGeneralGenStsOnDVRSModChg_A41801.Value && astroSystem.Features.CnvSysFeaturesStatus_A9186.Value)
                        {
                            return true;
                        }
                    }
                }
                else if (convChnl != null && convChnl.TxOptions.CnvPerTxOptionsTxVoiceSignalType_A9574.Value == 0)
                {
                    var convSystem = convChnl.Signaling.CnvPerSignalingSystemNumber_A9243.ReferencedNode as ConventionalSystem;
                    if (convSystem != null && (SeldeTro.FeatureManager.GetFeature(4142)[0] as DVRSWide).General.RadErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911.Value)
                    {
                        var dvrsProfile = convChnl.General.CnvPerFeaturesDVRSProf_A41794.ReferencedNode as DVRSProfiles;
                        if (dvrsProfile != null && dvrsProfile.General.DVRSProfGeneralGenStsOnDVRSModChg_A41801.Value && convSystem.Features.CnvSysFeaturesStatus_A9186.Value)
                        {
                            return true;
                        }
                    }
                }
            }

            var trkPersonalityRecset = (SeldeTro.FeatureManager.GetFeature(2072) as TrunkingPersonalityRecset);
            // The trunking recset is also enumerated without a null check. It is reached only if
            // no conventional channel matched.
            foreach (var trk in trkPersonalityRecset)
            {
                var trunkingPersonality = trk as Pritatro.MackinawCPS.CoreFeatures.TrunkingPersonality.TrunkingPersonality;
                // With DVRS hardware off, no trunking personality can match. Every record is still
                // visited.
                if ((SeldeTro.FeatureManager.GetFeature(4142)[0] as DVRSWide).General.RadErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911.Value && trunkingPersonality != null)
                {
                    var dvrsProfile = trunkingPersonality.General.TrkPerFeaturesDVRSProf_A41796.ReferencedNode as DVRSProfiles;
                    if (dvrsProfile != null && dvrsProfile.General.DVRSProfGeneralGenStsOnDVRSModChg_A41801.Value && trunkingPersonality.Features.TrkPerFeaturesStatusEnable_A9188.Value)
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        internal static Boolean IsDVRSRangeExtUsed()
        {
            RadioInformation radioInfo = (SeldeTro.FeatureManager.GetFeature(2049)[0] as RadioInformation);

            if (radioInfo != null)

            {
                var checkIfA00631DvrsMsuOperationUsed = radioInfo.Labtool.RadioInfoLabToolGA00631DvrsMsuOperation_A41827.Value;
                var checkIfMotoVMLDataModemTetheringUsed = radioInfo.Labtool.RadInfoLabtoolMotoVMLDataModemTethering_A42852.Value;
                var checkIfThirdPartyModemTetheringUsed = radioInfo.Labtool.RadInfoLabtoolThirdPartyModemTethering_A43043.Value;

                // Operator precedence decides this result: & binds tighter than |, so it reads
                // (dvrs && modem) | thirdParty. That means third-party modem tethering alone
                // returns true even when DVRS MSU operation is off. Because | does not
                // short-circuit, all three flags are read before the result is formed.
                return checkIfA00631DvrsMsuOperationUsed && checkIfMotoVMLDataModemTetheringUsed | checkIfThirdPartyModemTetheringUsed;
            }

            return false;
        }

        /// <summary>
        /// This method defines the PCI gatings for the On going activity below:
        /// "(30008ZW394) MR requirements For Additional admin menu and conf. options(MCh#2604) V1.2" 
        /// RadWideMOSCADProtocolSupportServer_A7420 check box is intended to be only configurable when MOSCAD Data is true:
        ///         MOSCADDataEnable_A8545 — MOSCAD Data must be "true".
        /// </summary>
        /// <returns></returns>
        internal static Boolean IsMOSCADIsUsed()
        {
            var moscad = ((SeldeTro.FeatureManager.GetFeature(2033)[0][10075]) as Pritatro.MackinawCPS.CoreFeatures.RadioErgonomicsWide.Advanced);
            return (moscad != null && moscad.RadErgoWideMOSCADDataEnable_A8545.Value == true) ? true : false;
        }

        /// <summary>
        /// Check pca so labtool is turn on, the asserted pcis are:
        /// Labtool.RadInfoLabtoolQ445FiregroundSupport_A8796 (true), Labtool.RadWideLabtoolPAAlertCapability_A42944(true), any
        /// CnvSysFeaturesPASelection_A42880 of any Conventional System must be usable, any TrkSysFeaturesPASelection_A42882 of any Tracking System
        /// must be usable. 
        /// </summary>
        /// <returns></returns>
        internal static Boolean IsPersonnelAccountabilityAlertUsed()
        {
            //evaluate pcg
            var radioInfo = (SeldeTro.FeatureManager.GetFeature(2049)[0] as RadioInformation);
            var radioWide = (SeldeTro.FeatureManager.GetFeature(2045)[0] as RadioWide);
            if (radioInfo != null && radioInfo.Labtool.RadInfoLabtoolQ445FiregroundSupport_A8796.Value == true &&
                radioWide != null && radioWide.Labtool.RadWideLabtoolPAAlertCapability_A42944.Value == true)
            {
                //check conventional Systems
                var convSysRecSet = (SeldeTro.FeatureManager.GetFeature(2053) as ConventionalSystemRecset);
                // There is no null check on either recset. A null system record throws at
                // Features.
                foreach (var convSys in convSysRecSet)
                {
                    var conventionalSystem = convSys as ConventionalSystem;
                    // Any non-null PA selection reference counts as used. The referenced node's
                    // contents are not checked.
                    if (conventionalSystem.Features.CnvSysFeaturesPASelection_A42880.ReferencedNode != null)
                    {
                        return true;
                    }
                }


                //check trunking Systems
                var trkRecset = (SeldeTro.FeatureManager.GetFeature(2064) as TrunkingSystemRecset);
                // Trunking systems are reached only when no conventional system has a PA
                // selection.
                foreach (var trk in trkRecset)
                {
                    var trunkingSystem = trk as Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem.TrunkingSystem;                   
                    if (trunkingSystem.Features.TrkSysFeaturesPASelection_A42882.ReferencedNode != null)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// This method assert that if the host has used the feature or not, the criteria to assert TRUE is to check the any PCI gatings'enablement on
        /// use_nv as defined in on-going activity(30011CW36) MR requirements for User Selectable PL/MPL Enhancement(TX Audio Presence Indication)
        /// (MCh#27676) V1.1, the PCI gating is stated as below:
        /// RadWideLabtoolUserSelectablePLEnhancementPCIBit_43030 must be true and at least one of the Channel as following:
        ///         CnvPerConventionalChannelOptionsUserSelectablePLMPLEnhanceDisable_42778 (selected), 
        ///         and CnvPerConventionalChannelOptionsUserSelectablePLMPLEnhanceEnableWithDefaultEndTone_42780 (selected)
        /// </summary>
        internal static Boolean IsUserSelectablePLEnhancementUsed()
        {
            var conSysRecSet = (SeldeTro.FeatureManager.GetFeature(2059) as ConventionalPersonalityRecset);
            FrequencyOptionsInnerRecset fqOtsRcSet = null;
            var radioWide = (SeldeTro.FeatureManager.GetFeature(2045)[0] as RadioWide);

            

            // The gate reads the _43031 labtool member.
            if (conSysRecSet != null && radioWide != null && radioWide.Labtool.RadWideLabtoolUserSelectablePLEnhancement_43031.Value == true)
            {//(PCI(2094): Labtool.RadWideLabtoolUserSelectablePLEnhancementPCIBit_43030 == true)
                foreach (var conSys in conSysRecSet)
                {
                    var conventionalchnl = conSys as ConventionalPersonality;
                    if (conventionalchnl != null)
                    {
                        // Frequency options are fetched from the parent record's section 10148
                        // embedded recset, not from Features itself.
                        fqOtsRcSet = conventionalchnl.Features.Parent[10148].EmbeddedRecset as FrequencyOptionsInnerRecset;
                        if (fqOtsRcSet != null)
                        {
                            foreach (var fqInner in fqOtsRcSet)
                            {
                                FrequencyOptionsInner fInner = (FrequencyOptionsInner)fqInner;
                                if (fInner != null)
                                {
                                    //PCI(2094): Labtool.RadWideLabtoolUserSelectablePLEnhancementPCIBit_43030 == true, and one of the member options is not the 
                                    //default value
                                    if (fInner.FrequencyOptionsInnerSection.CnvPerConventionalChannelOptionsUserSelectablePLMPLEnhance_43029.Value == 1 ||//Disabled
                                        fInner.FrequencyOptionsInnerSection.CnvPerConventionalChannelOptionsUserSelectablePLMPLEnhance_43029.Value == 2)//End Tone Enabled
                                    {
                                        return true;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return false;
        }


        /// <summary>
        /// To Work around this PCI, it is required that the engineer set Labtool.RadWideLabtoolConsolidatedActionEnhancement_A43036.Value to true, and there
        /// are more than 13 buttons to be associated with action in the IMW. The rationale is there are 13 buttons already visibile for customization in the IMW 
        /// has already used this PCI feature,  because the pcilogicval syntax has the following statement:
        ///     PCI.13006:((IsChecked(V.[43036].[Value]()) || Count(V.[4008].[()]) > 13))
        /// meaning when ConsolidatedActionsInnerRecset has more than 13 members, it means the host has used it, even the app pci has been turned off for this build
        /// </summary>
        internal static Boolean IsConsolidatedActionsEnhancementUsed()
        {
            var radioWide = (SeldeTro.FeatureManager.GetFeature(2045)[0] as RadioWide);
            var consoActionsRecSet = (SeldeTro.FeatureManager.GetFeature(4008) as ActionConsolidationRecset);
            ConsolidatedActionsInnerRecset consoActionRecSet = null;

            if (consoActionsRecSet != null && radioWide != null && radioWide.Labtool.RadWideLabtoolConsolidatedActionEnhancement_A43036.Value == true)
            {
                foreach (var consoActionRecord in consoActionsRecSet)
                {
                    var consoAction = consoActionRecord as ActionConsolidation;
                    if (consoAction != null)
                    {
                        // The consolidated actions list comes from the parent record's section
                        // 10615.
                        consoActionRecSet = consoAction.General.Parent[10615].EmbeddedRecset as ConsolidatedActionsInnerRecset;
                        if (consoActionRecSet != null)
                        {
                           // The check is strictly greater than 13, so exactly 13 actions does not
                           // count as use.
                           if(consoActionRecSet.Count > 13)
                            {
                                return true;
                            }
                        }
                    }
                }
            }
            return false;
        }
       
        /// <summary>
        /// This method defines the gatings for limited ISSI over DVRS operation capability as stated in the On going Activity
        /// MR(30008ZW392) Requirements for ISSIoverDVRS MCh#2607, which provides Work-Around. The WA as implemented in this 
        /// method is as following:
        /// Go through all Trunking Systems:
        ///     1. if one TrunkingSystem has RadWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911 enabled, and that trunkingsystem has General.TrkSysGeneralCoverageType_A7782 set as Limited ISSI over DVRS
        ///     2. if all the above satisfied, which means there has been at least one Trunking system meeting the criteria, then pci gating triggered.
        /// </summary>
        internal static Boolean IsLimitedISSIDVRSOperationCapableUsed()
        {
            var dvrsWide = (SeldeTro.FeatureManager.GetFeature(4142)[0] as DVRSWide);
            var trkSysRecset = (SeldeTro.FeatureManager.GetFeature(2064) as TrunkingSystemRecset);

            if (dvrsWide != null && trkSysRecset != null)
            {
                // DVRS hardware is a single radio-wide setting, so it is read once before the
                // loop.
                var isDVRSHardEnable = (dvrsWide.General.RadErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911.Value) ? true : false;

                foreach (var trk in trkSysRecset)
                {
                    var trunkingsystem = trk as Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem.TrunkingSystem;
                    // Coverage type 6 is the only value that triggers. Every system is checked
                    // against the same hardware flag.
                    if ((trunkingsystem != null) && (trunkingsystem.General.TrkSysGeneralCoverageType_A7782.Value == 6) && isDVRSHardEnable == true)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Check pca so labtool is turn on, the asserted pcis are:
        /// Labtool.RadWideLabtoolActiveMicForBTPTTCapable_43053(true), selected any RadErgoWideAdvancedActiveMicForRSMPTT_43050,
        /// RadErgoWideAdvancedActiveMicForBTPTT_43051, RadErgoWideAdvancedBTReceiveAudio_43052.
        /// Per the CPS need, when the Device is APX3000, the default of RadErgoWideAdvancedActiveMicForBTPTT_43051 is "Hand Microphone",
        /// instead of "Speaker" on other radios, which makes it more sophisticated to take the default into account.
        /// </summary>
        /// <remarks>
        ///  usage:RadioErgonomicsWide.Advance._sections["RadErgoWideAdvancedActiveMicForBTPTT_43051"]
        /// Ref: "Radio_0000_P01.00_JBS2_TPJ_20141223_3X_Binary_Version-handled_4d.doc": RadioWide subtab: Radio Ergonomics Wide->ADVANCED.
        /// To find it in SubsystemAllowedList.doc App PCIs and Instance of Objects: IN.Buttons JBS1.2 TPJ / P01.00 Final
        /// </remarks>
        internal static Boolean IsActiveMicForPTTUsed()
        {
            var radioWide = (SeldeTro.FeatureManager.GetFeature(2045)[0] as RadioWide);
            if (radioWide != null && radioWide.Labtool.RadWideLabtoolActiveMicForBTPTTCapable_43053.Value == true)
            {
                var erognomicsComponentRec = (SeldeTro.FeatureManager.GetFeature(2033)[0] as RadioErgonomicsWide);
                if (erognomicsComponentRec != null)
                {
                   
                    // The model match is exact and case-sensitive. The expected idle values differ
                    // by model: BT PTT mic 2 on this model and 3 on others.
                    if (ConstraintHelper.UtilityMack.ProductModelId.Equals("APX3000"))
                    {
                        // Any field away from its expected idle value counts as used. The expected
                        // values are RSM 1, BT PTT as above, and BT receive 0.
                        if (erognomicsComponentRec.Advanced.RadErgoWideAdvancedActiveMicForRSMPTT_43050.Value != 1 ||
                        erognomicsComponentRec.Advanced.RadErgoWideAdvancedActiveMicForBTPTT_43051.Value != 2 ||
                        erognomicsComponentRec.Advanced.RadErgoWideAdvancedBTReceiveAudio_43052.Value != 0)
                        //Wireless Mic Once Keyed
                        {
                            return true;
                        }
                    }
                    else
                    {
                        if (erognomicsComponentRec.Advanced.RadErgoWideAdvancedActiveMicForRSMPTT_43050.Value != 1 ||
                        erognomicsComponentRec.Advanced.RadErgoWideAdvancedActiveMicForBTPTT_43051.Value != 3 ||
                        erognomicsComponentRec.Advanced.RadErgoWideAdvancedBTReceiveAudio_43052.Value != 0)
                            //Wireless Mic Once Keyed
                        {
                            return true;
                        }
                    }
                    
                }

            }
            return false;
        }

        /// <summary>
        /// The method is to verify if the testing(found in the use_nv) has ever chose to use the feature which is
        /// described by 30011CW38 MR requirements for Encryption and Decryption Enhancement for APX(MCh#43429) V1.1
        /// </summary>
        /// <returns>
        /// Based on the described criteria, if found anything , it will be true.
        /// </returns>
        /// <remarks>
        /// This method is changed to be singletone since we found out that it is related to TX Operation of Conventional Personality, which implies that 
        /// any conventional personality(CA2.0 and Plarform since SWEA_ConventionalPersonality record schema is share) will enable the configurability and 
        /// thus the MCF file update to be making the pci enable and public usable(since it is not annotated with _HIDDEN). As a result, the following code
        /// is finalized to verify as TRUE when one of the conventional personalites has the member value RAC(prefix specifically implies RX_Accept_Encryption) set to single tone.
        /// </remarks>
        internal static Boolean IsAPXSingletoneCapableUsed()
        {
            var convRec = (SeldeTro.FeatureManager.GetFeature(2059) as ConventionalPersonalityRecset);
            if (convRec != null)
            {
                foreach (var conv in convRec)
                {
                    var convChnl = conv as ConventionalPersonality;
                    // Code type 2 in either RAC slot is enough to count as used.
                    if (convChnl != null && (convChnl.RAC.CnvPerRACCodeType1_A7680.Value == 2 || convChnl.RAC.CnvPerRACCodeType2_A8817.Value == 2))
                    {
                        return true;            
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// This method defines the IPS Capable PCI gating for command file update per CR(JBSCP00063997)
        /// </summary>
        /// <remarks>
        /// 1) member verification: there is one member: ScanListInner.ScanList.General.ScanLstGeneralScanType_A9058 which need to be evaluated
        /// confirm it is set to script conforming PCI which is 2058 and use it as the member in the relationship to trace the pasisng
        /// 2) RadWide.OperationTab:”Editable IPS Parameters”: Labtool.RadWideLabtoolIndependentPreemptionSupportPCIBit_44890:  must be TRUE
        /// ScanList.General - ScanListRecordset
        /// schematic: CommonFile\Schematics\Org-ProductFamily-FWFamily-Platform\CurrentRelease\ProductFamily\orgSchemaMgmt\Schematics_ALL_NOFSEC_BUILDS.xlsm
        /// </remarks>
        /// <returns></returns>
        internal static Boolean IsIPSCapableUsed()
        {
            var scanListRecSet = (SeldeTro.FeatureManager.GetFeature(2057) as ScanListRecset);
            if (scanListRecSet != null)
            {
                foreach (var scan in scanListRecSet)
                {
                    var scanslt = scan as ScanList;
                    // Scan type 1 is the only value that counts.
                    if (scanslt != null && scanslt.General.ScanLstGeneralScanType_A9058.Value == 1)
                        //ScanLstGeneralScanType_A9058 == Add Independent Preemption Scan 
                    {
                        return true;
                    }
                }

            }
            return false;
        }

        /// <summary>
        /// This method assert that if the host has used the feature or not, the criteria to assert TRUE is to check the any PCI gatings'enablement and the member value
        /// based on the instruction described in <<R01.00_PELRAVEL_Radio Lock Extension_V01.02>>, which works when only one radio has been defined.
        /// </summary>
        /// <remarks>
        /// need to consider text type, which might have meaning since there will be text mem whose value is the default empty, length=0, naturrally these 
        /// case is assert as FALSE, which is what we want.
        /// </remarks>
        /// <returns>
        /// based on the results, if found Maximum Password Length or Unlock Password length greater than 8 with Radio Lock on, the case is found and returns TRUE.
        /// </returns>
        internal static Boolean IsRadioLockExtensionCapableUsed()
        {
            var radioWideRecSet = (SeldeTro.FeatureManager.GetFeature(2045) as RadioWideRecset);

            if (radioWideRecSet != null)
            {
                if (radioWideRecSet.Count > 0)
                {
                    // Only the first radio wide record is examined. Section 10102 is cast without
                    // a null check.
                    var radioLock = (radioWideRecSet[0][10102] as UserInformationAndPasswords);//only one radio                    
                    // The password length is only checked when radio lock is on. A null unlock
                    // password would throw on Length, but an empty one gives 0 and fails the test.
                    if (radioLock.RadWideUserInformationandPasswordsRadioLock_A8836.Value == true && 
                        (radioLock.RadWideUserInformationandPasswordsMaximumPasswordLength_A8477.Value > 8 ||
                        radioLock.RadWideUserInformationandPasswordsUnlockPassword_A8690.Value.Length > 8))
                    {
                        return true;
                    }
                }
            }
            return false;            
        }
        
        /// <summary>
        /// This method defines the PCI gating for enabling enhanced ARS behavior in Freon CA2.5
        /// Doc reference: Feature - Enhanced ARS and ISSI Site Roaming
        /// </summary>
        /// <returns> </returns>
        internal static Boolean IsEnhancedARSUsed()
        {
            var dataProfileRcSet = (SeldeTro.FeatureManager.GetFeature(2054) as DataProfilesRecset);
            if(dataProfileRcSet != null)
            {
                foreach(var dataProf in dataProfileRcSet)
                {
                    var dataProfIns = dataProf as Pritatro.MackinawCPS.CoreFeatures.DataProfiles.DataProfiles;
                    if (dataProfIns != null)
                    {
                        // Only ARS mode 5 counts as enhanced.
                        if(dataProfIns.Features.DataProfFeaturesARSMode_A7465.Value == 5)
                        {
                            return true;
                        }
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// This method defines the PCI gating for Zone Clone Capable
        /// </summary>
        /// <remarks>
        ///The PCI gating implementation has three portions forming the condition of asserting true:
        ///1) At least one of the two PCGs in radioInformation RCs relationship tree has to be turned on, the two
        ///RCs are ——RadInfoLabtoolQ52FEDFPPAndZoneClone_A8798 & RadInfoLabtoolQ53NonFEDFPPAndZoneClone_A8799
        ///2) Any RadioWide with RadWideFeaturesZoneCloneEnable_43130 being TRUE
        ///3) Only if case 2 being FALSE, any ZonechannelAssignment has the member _ZnChanCfgZoneZoneCloningEnable_43119 as TRUE
        /// </remarks>
        internal static Boolean IsZoneCloneCapableUsed()
        {
            var radInfo = (SeldeTro.FeatureManager.GetFeature(2049)[0] as RadioInformation);
            if (radInfo != null)
            {
                // Either labtool bit is enough. With both off, the method returns false without
                // reading zones.
                if (radInfo.Labtool.RadInfoLabtoolQ52FEDFPPAndZoneClone_A8798.Value == true || 
                    radInfo.Labtool.RadInfoLabtoolQ53NonFEDFPPAndZoneClone_A8799.Value == true)
                {
                    var radWide = (SeldeTro.FeatureManager.GetFeature(2045)[0] as RadioWide);
                    // Radio-wide zone clone enable short-circuits. Zones are scanned only when it
                    // is off.
                    if (radWide != null && radWide.Features.RadWideFeaturesZoneCloneEnable_43130.Value == true)
                    {
                        return true;
                    }
                    else
                    {
                        var zcaRcSet = (SeldeTro.FeatureManager.GetFeature(2051) as ZoneChannelAssignmentRecset);
                        if (zcaRcSet != null)
                        {
                            foreach (var zca in zcaRcSet)
                            {
                                ZoneChannelAssignment zcaIns = zca as ZoneChannelAssignment;
                                if (zcaIns != null && zcaIns.Zone != null && zcaIns.Zone.ZnChanCfgZoneZoneCloningEnable_43119.Value == true)
                                {//early return pattern to save iteration when no more zone is in the set
                                    return true;
                                }
                            }
                        }
                    }
                    
                }

            }
            return false;
        }        
    

        /// <summary>
        /// This method defines the PCI gating for checking if the feature of emergency call Only with Hot Mic is actually used in the use_nv
        /// per CR 1105932.
        /// </summary>
        /// <returns> This method returns the feature used result by looping through the TrunkingEmergencyProfiles records' member checking 
        /// to see if any one member TrkEmerProEmergencyAutoTransmitMode_A22567   is set to either "Auto TX -  until Emergency is Exited"
        /// or "Auto TX until Emergency is Acknowledged and then Exit"
        /// </returns>
        internal static Boolean IsEmergencyCallOnlywithHotMicCapableUsed()
        {
            //using detailed API for the member control
            var trunkingEmergencyRecset = (SeldeTro.FeatureManager.GetFeature(2076) as TrunkingEmergencyProfilesRecset);
            // There is no null check on the recset. A record that is not a
            // TrunkingEmergencyProfiles makes the as-cast null and then throws on General.
            foreach(var trunkingEmergencyItem in trunkingEmergencyRecset)
            {
                //TrkEmerProEmergencyAutoTransmitMode_A22567
                var generalsec = (trunkingEmergencyItem as TrunkingEmergencyProfiles).General;
                var emergencyAutoTransmitMode = generalsec.TrkEmerProEmergencyAutoTransmitMode_A22567;
                // The capability bit is read through each profile's radio wide reference. With the
                // bit off, every profile is skipped and the method returns false.
                if (generalsec.RefRadioWide.Labtool.RadWideLabtoolEmergencyCallOnlywithHotMicCapable_A43162.Value == true)
                {
                    // Auto transmit mode 1 or 2 counts as used. Any other value does not.
                    if (emergencyAutoTransmitMode.Value == 2 ||
                        emergencyAutoTransmitMode.Value == 1)
                        return true;
                }
            }

            return false;
        }

        /// <summary>
        /// This method defines the PCI gating for checking if the feature of emergency call Termination is actually used in the use_nv
        /// per CR 1105932.
        /// </summary>
        /// <returns> This method returns true when any trunking or conventional emergency profile has an emergency exit control selected.
        /// </returns>
        internal static Boolean IsEmergencyCallTerminationCapableUsed()
        {
            // Trunking is checked first. Conventional profiles are read only when no trunking
            // profile has an exit control selected.
            return IsTrunkingEmergencyExitConsoleSelected() || IsConventionalEmergencyExitConsoleSelected();
        }
        
        /// <summary>
        /// internal iterating method for enuemrating and evaluating if the feature is used by one of the conventional emergency profiles
        /// </summary>
        private static bool IsConventionalEmergencyExitConsoleSelected()
        {
            var emerProfilesConventionalRecset = (SeldeTro.FeatureManager.GetFeature(2075) as ConventionalEmergencyProfilesRecset);
            if (emerProfilesConventionalRecset != null)
            {
                foreach (var emerProf in emerProfilesConventionalRecset)
                {
                    var p = (ConventionalEmergencyProfiles)emerProf;
                    // Any exit control value above zero counts. The direct cast throws on a
                    // foreign record type.
                    if (p.EmergencyCompatibilityOptionsConventional.EmergencyExitControl_43344Value > 0)
                    {
                        return true;
                    }
                }
            }
            return false;
        }


        /// <summary>
        /// internal iterating method for enuemrating and evaluating if the feature is used by one of the trunking emergency profiles
        /// </summary>
        private static bool IsTrunkingEmergencyExitConsoleSelected()
        {
            var emerProfilesTrunkingRecset = (SeldeTro.FeatureManager.GetFeature(2076) as TrunkingEmergencyProfilesRecset);
            if (emerProfilesTrunkingRecset != null)
            {
                foreach (var emerProf in emerProfilesTrunkingRecset)
                {
                    var p = (TrunkingEmergencyProfiles)emerProf;
                    if (p.EmergencyCompatibilityOptionsTrunking.EmergencyExitControl_43341Value > 0)
                    {
                        return true;
                    }
                }
            }
            return false;
        }        

        /// <summary>
        /// This method defines the PCI gating for checking if the feature of Extended PL tone set configuration is actually used in the use_nv
        /// per the CCS Requirement: "(30008XJ551) MR requirements For Extended PL Tone Configuration(MCh#3163) V1.1",
        /// and the supporting "Extended_PL_Config_Tone_Sets_-_R01.00_PELRAVEL_NA.docx" has the instructions 
        /// </summary>
        /// <remarks>
        /// 1) CPC R01.00_PELRAVEL_Extended PL Config Tone Sets update Rev B is given the supporting CPS-R01.00_PELRAVEL_DataCommandSchema_Rev B,
        /// so the updated command files(based on commanddefinitionfile rev A) were updated and CPS general resources were also updated,
        /// thus p01.00 was updated to Rev B, in consistent with build 421/.
        /// 2) Solution PCI relationship from 421 and prior: PCI gating for doing this is to check the conventional personality channel, which is
        /// one of the tones as defined in the "Different tone value and enum text hyperlinked table.doc", where the column "Value" begins with E
        /// </remarks>
        internal static Boolean IsExtendedPLToneSetUsed()
        {
            // These are compared with the channel's UI display strings, not stored codes. A code
            // only counts if its UI text equals one of these resource strings exactly.
            string[] values = {CommonResources.AcgResources.ID_P_1054,
CommonResources.AcgResources.ID_P_1091,
CommonResources.AcgResources.ID_P_1296,
CommonResources.AcgResources.ID_P_1342,
CommonResources.AcgResources.ID_P_1389,
CommonResources.AcgResources.ID_P_1438,
CommonResources.AcgResources.ID_P_1488,
CommonResources.AcgResources.ID_P_1500,
CommonResources.AcgResources.ID_P_1595,
CommonResources.AcgResources.ID_P_1598,
CommonResources.AcgResources.ID_P_1651,
CommonResources.AcgResources.ID_P_1655,
CommonResources.AcgResources.ID_P_1709,
CommonResources.AcgResources.ID_P_1713,
CommonResources.AcgResources.ID_P_1769,
CommonResources.AcgResources.ID_P_1773,
CommonResources.AcgResources.ID_P_1831,
CommonResources.AcgResources.ID_P_1835,
CommonResources.AcgResources.ID_P_1895,
CommonResources.AcgResources.ID_P_1899,
CommonResources.AcgResources.ID_P_1966,
CommonResources.AcgResources.ID_P_1982,
CommonResources.AcgResources.ID_P_1995,
CommonResources.AcgResources.ID_P_2138,
CommonResources.AcgResources.ID_P_2213,
CommonResources.AcgResources.ID_P_2371,
CommonResources.AcgResources.ID_P_2455};
            RadioWide radioWide = (RadioWide)SeldeTro.FeatureManager.GetFeature(2045)[0];
            ConventionalPersonalityRecset convChnRecset =  (ConventionalPersonalityRecset)SeldeTro.FeatureManager.GetFeature(2059);
            MPLConfigurationRecset mplConfRecset = (MPLConfigurationRecset)SeldeTro.FeatureManager.GetFeature(2078);
            // A null radio wide skips both loops even though the radio wide is never read. Here
            // the method returns false.
            if(radioWide != null)
            {
                if (convChnRecset != null)
                {
                    foreach(var conVChnItem in convChnRecset)
                    {
                        // The ?. only guards a null channel. A record that is not a
                        // ConventionalPersonality makes the direct cast throw.
                        FrequencyOptionsInnerRecset fqItemRecset = (FrequencyOptionsInnerRecset)((ConventionalPersonality)conVChnItem)?.Features.Parent[10148].EmbeddedRecset;
                        if(fqItemRecset != null)
                        {
                            foreach (var fqOtsChanItem in fqItemRecset)
                            {
                                var fqOtsinner = (FrequencyOptionsInner)fqOtsChanItem;
                                if (fqOtsinner != null)
                                {
                                    //(PCI:2138): radioWide.Labtool.LabtoolExtendedPLTonesCapablePCIBit_44874
                                    //&& (At least one conventional channel option uses the tone:
                                    //Enum.TruePL_BandPass_Filters_4_pole_6Hz_HPF_155Hz_LPF_wide_P1054 whose Value = E108, P1091/E122, P1296/E155,P1342/E162, P1389/E170, P1438/E179, P1488/E188, P1500/E190,// P1595/E204, P1598/E205, P1651/E219, P1655/E220, P1709/E237, P1713/E239, P1769/E257, P1773/E259, P1831/E279, P1835/E281, P1895/E305 P1899/E307,P1966/E335, P1982/E338, P1995/E341,P2138/E388, P2213/E428, P2371/E471, P2455/E510)
                                    if (System.Linq.Enumerable.Contains(values, fqOtsinner.FrequencyOptionsInnerSection.CnvPerConventionalChannelOptionsRxPLCode_A8917_UIValue) ||
                                        System.Linq.Enumerable.Contains(values, fqOtsinner.FrequencyOptionsInnerSection.CnvPerConventionalChannelOptionsTAPLCode_A9261_UIValue) ||
                                        System.Linq.Enumerable.Contains(values, fqOtsinner.FrequencyOptionsInnerSection.CnvPerConventionalChannelOptionsTxPLCode_A9418_UIValue))
                                    {
                                        return true;
                                    }
                                    
                                }
                            }
                        }
                    }
                }
                if(mplConfRecset != null)
                {
                    foreach(var mplItem in mplConfRecset)
                    {
                        IAcpRecordset mplComp = ((MPLConfiguration)mplItem)?.MPLList.EmbeddedRecset;
                        if(mplComp != null)
                        {
                            // Every inner MPL entry of each configuration is checked.
                            foreach (MPLListInner mplconf in ((MPLListInnerRecset) mplComp).OfType<MPLListInner>())
                            {
                                if (System.Linq.Enumerable.Contains(values,  mplconf.MPLListInnerSection.MplCfgMPLListRxPLCode_A9026_UIValue) ||
                                        System.Linq.Enumerable.Contains(values, mplconf.MPLListInnerSection.MplCfgMPLListTAPLCode_A9262_UIValue) ||
                                        System.Linq.Enumerable.Contains(values, mplconf.MPLListInnerSection.MplCfgMPLListTxPLCode_A9555_UIValue))
                                {
                                    return true;
                                }
                            }
                        }
                    }
                }
            }

            return false;
        }       

        

        /// <summary>
        /// This method defines the PCI gating for checking if the high assurance of ADP key loading over-the-air interface is actually used in the use_nv
        /// per the CCS Requirement:
        /// "(30011GHT251) MR requirements for Admin Setting for ADP Key Load and SKM Algo selection(MCh#42872) " R01.00, Page29
        /// </summary>
        /// <returns></returns>
        internal static Boolean IsAllowPSUSecureUsed()
        {
            var convSysRecset = (SeldeTro.FeatureManager.GetFeature(2053));
            var convSysSourceRecset = convSysRecset as ConventionalSystemRecset;

            if (convSysSourceRecset != null)
            {
                foreach (var convSysRecItem in convSysSourceRecset)
                {
                    var convSys = convSysRecItem as ConventionalSystem;
                    // Only system type 2 is examined. Its data profile must be type 1 with NLS
                    // clear strip 1.
                    if (convSys != null && convSys.General.CnvSysGeneralSystemType_A13262.Value == 2)
                    {
                        //PCI member: SWEA_ConventionalSystemGeneral.MetaData.Usage ==  ConventionalPersonality.Signaling.CnvPerSignalingSystemNumber_A9243 
                        var dataProfItem = convSys.General.CnvSysGeneralDataProfileSelection_A13266.ReferencedNode as DataProfiles;
                        //Target PCI member: SWEA_DataProfilesGeneral
                        if (dataProfItem != null && dataProfItem.General.DataProfGeneralDataProfileType_A21320.Value == 1 &&
                            dataProfItem.NetworkLayerSecurity.DataProfNLSSecClrStrp_A36415.Value == 1)
                        {
                            return true;
                        }
                    }
                }

            }


            return false;
        }

        /// <summary>
        /// This function is used to check we can die expend 500 Config entries of UCL per CCS requirement
        /// 
        ///  1) refer to MC-13276_CPS_Limits_SubsystemList_App_20120625_FINAL.xlsx
        ///  and 2012 CCS MWSD - MCH 34619 MR Edit - APX mobiles limit for GoTo button in 3000 contact management when adding template in vertex.xlsx for limit value, 
        /// 2) AllFeatures->PCI.1325-UCL Contacts Limitaion enhancemnt 
        ///  ucl.uses[fid].configentry.entries[]
        /// </summary>
        /// <returns></returns>
        internal static Boolean IsUCLContactsLimitationEnhancementUsed()
        {
            // Model lists are dictionary keys, so each lookup is a linear scan over every list
            // with Contains. The first list holding the model sets the limit. For example, a model
            // in the first list allows 2500 entries, one in the second allows 1500, and any other
            // model allows 1000.
            Dictionary<List<string>, int> uclComMaxMap = new Dictionary<List<string>, int>();
            uclComMaxMap.Add(new List<string>() {
                "H91TGD9PW5AN",
                  "H91TGD9PW6AN",
                  "H91TGD9PW7AN",
                  "H91TGD9PW8AN",
                  "H91TGD9PW9AN",
                  "H91TGD9PW4AN",
                  "H97TGD9PW1AN",
                  "H49TGD9PW1AN",
                  "H55TGT9PW8AN",
                  "H55TGT9RW8AN",
                  "H45TGT9PW8AN",
                  "M30KSS9PW1AN",
                  "M30KTS9PW1AN",
                  "M30URS9PW1AN",
                  "M30TSS9PW1AN",
                  "M30TXS9PW1AN",
                  "M30QSS9PW1AN",
                  "M30QTS9PW1AN",
                  "M30SSS9PW1AN",
                  "L30URS9PW1AN",
                  "L30KSS9PW1AN",
                  "L30QSS9PW1AN",
                  "L30SSS9PW1AN",
                  "L30TSS9PW1AN",
                  "L30WRS9PW1AN",
                  "M37TSS9PW1AN",
                  "M37TXS9PW1AN",
                  "L37TSS9PW1AN",
                  "T05TSS9PW1AN",
                  "T05TSS9PW1CN"}, 2500);
            uclComMaxMap.Add(new List<string>() {
                "H98UCD9PW5AN",
                  "H98QDD9PW5AN",
                  "H98SDD9PW5AN",
                  "H98KGD9PW5AN",
                  "H98UCF9PW6AN",
                  "H98QDF9PW6AN",
                  "H98SDF9PW6AN",
                  "H98KGF9PW6AN",
                  "H98UCH9PW7AN",
                  "H98QDH9PW7AN",
                  "H98SDH9PW7AN",
                  "H98KGH9PW7AN",
                  "H98UCD9PW5BN",
                  "H98QDD9PW5BN",
                  "H98SDD9PW5BN",
                  "H98KGD9PW5BN",
                  "H98UCF9PW6BN",
                  "H98QDF9PW6BN",
                  "H98SDF9PW6BN",
                  "H98KGF9PW6BN",
                  "H98UCH9PW7BN",
                  "H98QDH9PW7BN",
                  "H98SDH9PW7BN",
                  "H98KGH9PW7BN",
                  "H99QDD9PW5AN",
                  "H99KGD9PW5AN",
                  "H99UCD9PW5AN",
                  "H99QDH9PW7AN",
                  "H99KGH9PW7AN",
                  "H99UCH9PW7AN",
                  "H99QDD9PW5BN",
                  "H99KGD9PW5BN",
                  "H99UCD9PW5BN",
                  "H99QDH9PW7BN",
                  "H99KGH9PW7BN",
                  "H99UCH9PW7BN",
                  "M25KSS9PW1AN",
                  "M25KTS9PW1AN",
                  "M25URS9PW1AN",
                  "M25QSS9PW1AN",
                  "M25QTS9PW1AN",
                  "M25SSS9PW1AN",
                  "M25URS9PW1BN",
                  "M25KSS9PW1BN",
                  "M25QSS9PW1BN",
                  "M25SSS9PW1BN",
                  "M25VRS9PW1CN",
                  "M25URS9PW1CN"}, 1500);

                var radioInfo = (SeldeTro.FeatureManager.GetFeature(2049) as RadioInformationRecset);
           // This is the number of records in feature 2200. It is compared with the limit below.
           int uclConCfg = SeldeTro.FeatureManager.GetFeature(2200).Count;
           int maximumEntryAllowed = 1000;
           // This assumes at least one radio information record exists. The model number must
           // match a list entry exactly, including case.
           var radioModel = (((AcpBusinessLayer.Recordset)radioInfo)[0] as RadioInformation).General.RadInfoGeneralModelNumber_A8539Value;//refer to IsRemoteMount03Capable

            foreach (KeyValuePair<List<string>, int> lm in uclComMaxMap)
            {
                // The break keeps the first match. If a model ever appeared in both lists, the
                // earlier dictionary entry would win.
                if (lm.Key.Contains(radioModel))
                {
                    maximumEntryAllowed = lm.Value;
                    break;
                }
            }

            // The check is strictly greater than. With the 1000 default, 1000 entries returns
            // false and 1001 returns true.
            if (uclConCfg > maximumEntryAllowed )
            {
                return true;
            }


            return false;
        }


        /// <summary>
        /// Per CPS condition.
        /// </summary>
        internal static Boolean IsRemoteMountO3Capable()
        {
            var radioInfo = (SeldeTro.FeatureManager.GetFeature(2049) as RadioInformationRecset);

            List<string> supportedRadioModels = new List<string>();
            supportedRadioModels.Add("M36URS9PW1BN");
            supportedRadioModels.Add("M36QSS9PW1BN");
            supportedRadioModels.Add("M36KSS9PW1BN");
            supportedRadioModels.Add("M36SSS9PW1BN");
            supportedRadioModels.Add("M36URS9PW1CN");
            var radioModel = (((AcpBusinessLayer.Recordset)radioInfo)[0] as RadioInformation).General.RadInfoGeneralModelNumber_A8539Value;            

            // This is an exact, case-sensitive membership test on the model number. Any model not
            // listed returns false.
            return supportedRadioModels.Contains(radioModel);
        }


        internal static Boolean IsIndirectPTTAudioRoutingUsed()
        {
            if (!ConstraintHelper.UtilityMack.IsMobile())
            {
                var radioErgonomicsWide = (SeldeTro.FeatureManager.GetFeature(2033)[0] as RadioErgonomicsWide);
                var radioWide = (SeldeTro.FeatureManager.GetFeature(2045)[0] as RadioWide);
                if (radioErgonomicsWide != null)
                {
                    // This branch runs only on non-mobile radios. Any value other than the
                    // member's default counts as used. A null radio wide throws here because only
                    // the ergonomics record is null-checked.
                    if (radioWide.Labtool.RadWideLabtoolIndirectPTTAudioRoutingPCI_44817.Value == true && radioErgonomicsWide.Advanced.RadErgoWideAdvancedActiveMicForIndirectPTT_44816Value
                        != radioErgonomicsWide.Advanced.RadErgoWideAdvancedActiveMicForIndirectPTT_44816.DefaultValue)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        internal static Boolean IsAnalogWidebandDataPCIRoutingUsed()
        {
            // This applies only on Freon mobile radios. Both the labtool bit and the feature flag
            // must be true.
            if (ConstraintHelper.UtilityMack.IsMobile() && ConstraintHelper.UtilityMack.IsFreonRadio)
            {
                var radioWide = (SeldeTro.FeatureManager.GetFeature(2045)[0] as RadioWide);
                return (radioWide.Labtool.RadWideLabtoolAnalogWideBandDataPCIBit_44885.Value == true && radioWide.Features.RadWideFeatureAnalogWidebandData.Value == true);
            }
            return false;
        }

        /// <summary>
        /// The method(PCI) is to verify if a radio is intended to support MACE Compliant ADP DVP hardware.
        /// </summary>
        /// <remark>
        /// Conditions need to be meet to True:(labtool pci and CCS settings).
        /// 1) The provision hardware module is set to "MACE".
        /// 2) High or normal assurence button selected.
        /// 3) Over-the-AIR Rekeying Operation set to "ADP Rekeying"/"ADP Key Loading" or "Both DES Rekeying and ADP Rekeying".
        /// 4) "Maximum Assurance" selected.
        /// 5) "ADP Algorithm Enable" is checked.
        /// 6) Key Loading Source is set to "LMP" (Local Maintenance Port). 
        /// </remark>
        internal static Boolean IsMaceAdpKeyLoadingCapablePCIUsed()
        {
            var secureWide = (SeldeTro.FeatureManager.GetFeature(2021)[0] as SecureWide);
            var radioWide = (SeldeTro.FeatureManager.GetFeature(2045)[0] as RadioWide);
            if (secureWide == null || radioWide == null)
            {
                return false;
            }
            //Per new CCS Spec
            //1) the provision Hardware module is set Mace, "1" is magic number for Mace
            //2) Maxmum Assurance is selected
            //3) Over The Air Rekeying Options set to Adp Rekeying/Load Provision, 
            //or Over the Air re-keying Operation set to Both DES and ADP Rekeying
            //4) ADP Algorithm Enable is checked To True
            //5) Key Loading Source is LMP
            EncryptionKeyListInnerRecset keyRecset = secureWide.EncryptionKeyList.EmbeddedRecset as EncryptionKeyListInnerRecset;
            SecureKMFProfileRecset kmfProfileRecset = SeldeTro.FeatureManager.GetFeature(2055) as SecureKMFProfileRecset;
            // This is true only if some KMF profile has the independent key list flag set and some
            // key in its embedded independent list has a non-zero provision hardware module. Any()
            // stops at the first match. A null embedded recset would throw here.
            bool indepDecrypt = kmfProfileRecset != null && kmfProfileRecset.Any(astroOtarProfile =>
            {
                // The key[10882] section lookup and cast must succeed for every independent-key
                // record. Otherwise this throws instead of skipping the record.
                return ((astroOtarProfile as SecureKMFProfile).SecureHardwareEncryptionIndependentKeyList.EmbeddedRecset as SecureHardwareEncryptionIndependentKeyListInnerRecset)
                    .Any(key => ((key[10882] as SecureHardwareEncryptionIndependentKeyListInnerSection).SecProfIndependMultikeyListProvisionHardwareCryptoModuleValue != 0))
                 && ((astroOtarProfile as Pritatro.MackinawCPS.CoreFeatures.SecureKMFProfile.SecureKMFProfile).General.SecKmfProfGenIndependentKeyList_43597Value == true);
            });
            // This is the same non-zero hardware-module test, but run over the secure-wide
            // encryption key list instead of the KMF profiles.
            bool indepDecryptOld = keyRecset != null && keyRecset.Any(keyRecord =>
            {
                return ((keyRecord[10041] as EncryptionKeyListInnerSection).ProvisionHardwareCryptoModuleValue != 0);
            });
            if (ConstraintHelper.UtilityMack.IsAPXNextOrAloha)
            {
                //new PCI Gating rule from CPS:CPS-R01.00_PELRAVEL_SecureKMF_Rev_B.pdf
                if ((!((secureWide.General.SecWideGeneralSecureOperation_A9067Value == 3) && 
                                (secureWide.General.SecureWideADPAlgorithmEnable_43200Value == true) && 
                                (secureWide.General.SecureWideKeyloadingSource_43204Value == 1) 
                                && indepDecryptOld))                      
                    &&                  
                    (!(indepDecrypt && secureWide.General.SecWideGeneralSecureOperation_A9067Value == 1 &&
                        ( secureWide.General.SecWideGeneralOTAROperation_43700Value == 2 || 
                          secureWide.General.SecWideGeneralOTAROperation_43700Value == 3))))
                return false;
            }
            else
            {
                // On other radios, the first route asks that some key has its hardware module
                // member applicable and some key has a non-zero module. These may be two different
                // keys. There is no check on secure operation, ADP or keyload source in this
                // branch.
                if (!((keyRecset != null) && keyRecset.Any(keyRecord => ((keyRecord[10041] as EncryptionKeyListInnerSection).ProvisionHardwareCryptoModule_Applicable == true)) &&
                        indepDecryptOld))
                {
                    if (!(indepDecrypt && secureWide.General.SecWideGeneralSecureOperation_A9067Value == 1 && (secureWide.General.SecWideGeneralOTAROperation_43700Value == 2
                        || secureWide.General.SecWideGeneralOTAROperation_43700Value == 3)))
                    {//in this case when it has ADP setting, which translate to "3" then we pass the pcigating to be TRUE and others are pcigating FALSE, returned false
                        return false;
                    }
                }                
            }
            // Passing either route is not enough on its own. The labtool capability bit still
            // decides the final answer, so a used setting with the bit off returns false.
            return radioWide.Labtool.RadWideLabtoolMaceAdpKeyLoadingCapablePCIBit.Value;
        }

        /// <summary>
        /// The method(PCI) is to verify if a radio is intended to support the "Cloud Services"  Disablement  feature.
        /// </summary>
        /// <remark>
        /// The Member Controled by PCI is RadWide.Features.RadWideFeaturesCloudServicesDisabled
        /// </remark>
        internal static Boolean IsCloudServicesDisablementUsed()
        {
            // This is the cloud-disabled setting alone. No capability bit gates it.
            return (SeldeTro.FeatureManager.GetFeature(2045)[0] as RadioWide).Features.RadWideFeaturesCloudServicesDisabled.Value;
        }

        /// <summary>
        /// The method is to verify if a radio is mid-tier or high-tier, and ADP is chosed. This feature is designed
        /// for standard mutiplekey tier devices, and thus all mid-tier and high-tier radios.
        /// </summary>
        internal static bool IsADPUsedInHighOrMidTierDevice()
        {
            var isADP = false;

            // This indexes record 0 directly with no null check. A missing radio information
            // recset or record throws.
            var modelNumber = (((AcpBusinessLayer.Recordset)(SeldeTro.FeatureManager.GetFeature(2049) as RadioInformationRecset))[0] as RadioInformation).General.RadInfoGeneralModelNumber_A8539Value;//retrieve the model number

            List<string> supportedRadioModels = new List<string>(new string[] {	
												 // High Tier
												 "H91TGD9PW5AN",
												 "H91TGD9PW6AN",
												 "H91TGD9PW7AN",
												 "H91TGD9PW8AN",
											     "H91TGD9PW9AN",
												 "H91TGD9PW4AN",
												 "H97TGD9PW1AN",
												 "H49TGD9PW1AN",
												 // High Tier
												 "H55TGT9PW8AN",
												 "H55TGT9RW8AN",
                                                 "H45TGT9PW8AN",
                                                 // high tier models added since APX4000 beta(banch channel) release
                                                 "M30KSS9PW1AN",
                                                 "M30KTS9PW1AN",
                                                 "M30URS9PW1AN",
                                                 "M30TSS9PW1AN",
                                                 "M30TXS9PW1AN",
                                                 "M30QSS9PW1AN",
                                                 "M30QTS9PW1AN",
                                                 "M30SSS9PW1AN",
                                                 
                                                 "L30URS9PW1AN",
                                                 "L30KSS9PW1AN",
                                                 "L30QSS9PW1AN",
                                                 "L30SSS9PW1AN",
                                                 "L30TSS9PW1AN",
                                                 "L30WRS9PW1AN",

                                                 "M37TSS9PW1AN",
                                                 "M37TXS9PW1AN",

                                                 "L37TSS9PW1AN",

                                                 "M37TXS9PW1CN",

                                                 "T05TSS9PW1AN",
                                                 "T05TSS9PW1CN",
                                                 // Mid Tier
                                                 "H98UCD9PW5AN",
												 "H98QDD9PW5AN",
												 "H98SDD9PW5AN",
												 "H98KGD9PW5AN",
												 "H98UCF9PW6AN",
												 "H98QDF9PW6AN",
												 "H98SDF9PW6AN",
												 "H98KGF9PW6AN",
												 "H98UCH9PW7AN",
												 "H98QDH9PW7AN",
												 "H98SDH9PW7AN",
												 "H98KGH9PW7AN",
												 "H98UCD9PW5BN",
												 "H98QDD9PW5BN",
												 "H98SDD9PW5BN",
											     "H98KGD9PW5BN",
												 "H98UCF9PW6BN",
												 "H98QDF9PW6BN",
												 "H98SDF9PW6BN",
												 "H98KGF9PW6BN",
												 "H98UCH9PW7BN",
												 "H98QDH9PW7BN",
												 "H98SDH9PW7BN",
												 "H98KGH9PW7BN",
												 // Mid Tier
											     "H99QDD9PW5AN",
												 "H99KGD9PW5AN",
												 "H99UCD9PW5AN",
												 "H99QDH9PW7AN",
												 "H99KGH9PW7AN",
                                                 "H99UCH9PW7AN",
												 "H99QDD9PW5BN",
												 "H99KGD9PW5BN",
												 "H99UCD9PW5BN",
												 "H99QDH9PW7BN",
												 "H99KGH9PW7BN",
                                                 "H99UCH9PW7BN",
                                                 // high tier models added since APX4000 beta(banch channel) release
                                                 "M25KSS9PW1AN",
                                                 "M25KTS9PW1AN",
                                                 "M25URS9PW1AN",
                                                 "M25QSS9PW1AN",
                                                 "M25QTS9PW1AN",
                                                 "M25SSS9PW1AN",

                                                 "M25URS9PW1BN",
                                                 "M25KSS9PW1BN",
                                                 "M25QSS9PW1BN",
                                                 "M25SSS9PW1BN",
                                                 
                                                 "M25VRS9PW1CN",
                                                 "M25URS9PW1CN",
                                                 });


            // Only the listed models can report ADP use. For any other model, secure-wide settings
            // are never read.
            if (supportedRadioModels.Contains(modelNumber))
            //Radio Tier gating, only the radios in above list are used to adquate the PCI. In CPS meeting minutes, it's called 'mid'and 'high' tier.
            {
                SecureWide secureWide = (SeldeTro.FeatureManager.GetFeature(2021)[0] as SecureWide);

                // Both conditions must hold: the ADP algorithm is enabled and Secure Operation
                // equals 3. Any other secure operation value leaves the result false.
                if (secureWide.General.SecureWideADPAlgorithmEnable_43200Value == true && secureWide.General.SecWideGeneralSecureOperation_A9067Value == 3)
                {
                    isADP = true;
                }
            }


            return isADP;
        }

        /// <summary>
        /// This method asserts the feature of 4-Power level is supported in the radio vesion of the use_nv, the prerequisite PCIs of the MR
        /// are:
        ///  Labtool.RadWideLabtool4PowerLevelCapablePCIBit_43237 (true) and RadWideNumberOfTxPowerLevelsValue (select 4 power level)
        /// </summary>
        internal static Boolean Is4PowerLevelUsed()
        {
            RadioWide radWide = (SeldeTro.FeatureManager.GetFeature(2045)[0] as RadioWide);
            // Stored power-level index 1 counts as used.
            return radWide.Labtool.RadWideLabtool4PowerLevelCapablePCIBit.Value && ((radWide.TransmitPowerLevels).RadWideNumberOfTxPowerLevelsValue == 1);
        }

        /// <summary>
        /// This method asserts the feature of RadWideLabtoolWirelessMicWithFallBackToWiredRSMPCIBit is supported in the radio vesion of the use_nv,
        /// The PCI gating logic is defined as below in the MR:
        /// Checking whether the value  RadErgoWideAdvancedActiveMicForRadioPTT_A38766 or RadErgoWideAdvancedActiveMicForRadioViQi_43045 is equal to Enum.WirelessMicAlwaysOnWithFallbackToWiredRSM in the use_nv
        /// and with the corresponding PCI RadWideLabtoolWirelessMicWithFallBackToWiredRSMPCIBit_41958 is/are set to be true 
        /// </summary>
        internal static Boolean IsRadWideLabtoolWirelessMicWithFallBackToWiredRSMPCIBitUsed()
        {
            RadioWide radWide = (SeldeTro.FeatureManager.GetFeature(2045)[0] as RadioWide);
            if (radWide.Labtool.RadWideLabtoolWirelessMicWithFallBackToWiredRSMPCIBit.Value)
            {
                RadioErgonomicsWide rdWide = (SeldeTro.FeatureManager.GetFeature(2033)[0] as RadioErgonomicsWide);
                // Value 3 on either the PTT or the ViQi active mic counts as used.
                return rdWide.Advanced.RadErgoWideAdvancedActiveMicForRadioPTT_A38766Value == 3 || rdWide.Advanced.RadErgoWideAdvancedActiveMicForRadioViQiValue == 3;
            }
            else
                return false;
        }



        /// <summary>
        /// This method asserts the feature of RadWideLabtoolMalaysianLocationDisplayFormatPCIBit is supported in the radio vesion of the use_nv.
        /// 
        /// When RadWideLabtoolMalaysianLocationDisplayFormatPCIBit is true, checking whether RadWideLocationDisplayFormat_A41561
        /// is set to one of the values 6 to 10.
        /// </summary>
        internal static Boolean IsRadWideLabtoolMalaysianLocationDisplayFormatPCIBitUsed()
        {
            var radioWide = (SeldeTro.FeatureManager.GetFeature(2045)[0] as RadioWide);
            if (radioWide.Labtool.RadWideLabtoolMalaysianLocationDisplayFormatPCIBit.Value)
            {
                int locationDispFormat = radioWide.Location.RadWideLocationDisplayFormat_A41561.Value;
                // This is the inclusive range 6 through 10. For example, 5 and 11 both return
                // false.
                return locationDispFormat == 6 || locationDispFormat == 7 || locationDispFormat == 8 || locationDispFormat == 9 || locationDispFormat == 10;
            }
            else
            return false;
        }
        
        /// <summary>
        /// This method asserts the feature of RadWideLabtoolSilentEmergencyPerProfilePCIBit is supported in the radio vesion of the use_nv.
        /// </summary>
        internal static Boolean IsRadWideLabtoolSilentEmergencyPerProfilePCIBitUsed()
        {
            bool supportedEmergencyPerProf = (SeldeTro.FeatureManager.GetFeature(2045)[0] as RadioWide).Labtool.RadWideLabtoolSilentEmergencyPerProfilePCIBit.Value;
            // The per-profile enable is read first. The capability bit then decides the result,
            // and it is read even when it ends up unused.
            if ((SeldeTro.FeatureManager.GetFeature(2032)[0] as EmergencyWide).General.EmerWideGeneralSilentConfigPerProfileEnable.Value)
                return supportedEmergencyPerProf;
            else
                return false;
        }

        /// <summary>
        /// This method asserts the feature of Silent Emergency is supported in the radio vesion of the use_nv,
        /// The PCI gating logic is defined as below ( Zoom web project /ccs_table_SEED_data.xlsx) 
        /// RadioWide.Labtool.RadWideLabtoolSilentEmergencyCapablePCIBit_43033:True. 
        /// Emergency_Wide_General.EmerWideGeneralSilentAlarm_A9130 :true.
        /// </summary>
        internal static Boolean IsSilentEmergencyUsed()
        {
            // This returns false on any radio that is not APX Next or Aloha, whatever the labtool
            // and alarm settings are.
            bool generalSupport = (ConstraintHelper.UtilityMack.IsAPXNextOrAloha);
            if (generalSupport)
            {
                if ((SeldeTro.FeatureManager.GetFeature(2045)[0] as RadioWide).Labtool.RadWideLabtoolSilentEmergencyCapablePCIBit.Value)
                {
                    if ((SeldeTro.FeatureManager.GetFeature(2032)[0] as EmergencyWide).General.EmerWideGeneralSilentAlarm_A9130.Value)
                        return true;
                }
            }
            return false;
        }

        /// <summary>
        /// This method asserts the feature of RadWideLabtoolSmartMessagingPCIBitUsed is supported in the radio vesion of the use_nv.
        /// </summary>
        internal static Boolean IsRadWideLabtoolSmartMessaging2PCIBitUsed()
        {
            var radWide = (SeldeTro.FeatureManager.GetFeature(2045)[0] as RadioWide);
            // Smart messaging mode must equal 2, and the capability bit must also be on.
            return radWide.Labtool.RadWideLabtoolSmartMessaging2PCIBit.Value && radWide.Features.RadWideFeaturesSmartMessagingSmartMessageMode.Value == 2;
        }
    }


}
