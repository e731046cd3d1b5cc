/*
 * Holds static rule checks for the conventional personality editor. Each bool method takes the
 * section being edited, and sometimes a candidate list index, and reports whether a value is valid
 * or a field is applicable. The two void methods queue undoable edits on a ContainerTask. The
 * methods climb from the section to its owning ConventionalPersonality through Parent, then follow
 * the personality's referenced conventional system, DVRS profile or data profile. They also read
 * radio-wide records fetched from FeatureManager by class code, usually the first row. Several
 * checks share one test: an ASTRO system is referenced, the receive voice signal type is digital
 * and the system's RSI flag is on; when it holds they return false, some only together with one
 * more field.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality
{
    using ConventionalSystem;
    using RadioWide;
    using RadioInformation;

    using AcpBusinessLayer;
    using SeldeTro;
    using SecureKMFProfile;
    using DataProfiles;
    using DVRSWide;
    using DVRSProfiles;
    using ScanList;
    using ZoneChannelAssignment;
    using CommonResources;   
    using System.Linq;

    public static partial class ConventionalPersonalityConstraints
    {
        /// <summary>
        /// Returns false only when the channel's Tx deviation spacing is the 12.5 kHz constant and
        /// its Tx frequency lies inside one of the radio-wide Tx band splits named by either of the
        /// two resource strings; every other combination stays editable.
        /// </summary>
        public static bool ConIsTxDeviationChannelSpacingEditible(IAcpFeatureSection self)
        {
            FrequencyOptionsInnerSection feature = self as FrequencyOptionsInnerSection;
            bool DualBandInvalidFreq = false;
            // Takes the band-split rows embedded in the first RadioWide row; each row may hold a
            // split inner section, and rows without one are skipped below.
            TxFrequencySplitFPPInnerRecset listForTxDevChannelSpacing = (TxFrequencySplitFPPInnerRecset)((RadioWideRecset)FeatureManager.GetFeature(FeatureClassCode.F2045_RadioWide.Value))[0][RadioWide.FeatureCode.C10094_TxFrequencySplitFPP.Value].EmbeddedRecset;
            // The stored Tx frequency and both split bounds are multiplied by 5, so they are
            // compared on the same scale. Example: a stored value of 190 gives 950, which lies
            // inside a split stored as 180 to 200 (900 to 1000).
            int frequency = feature.CnvPerConventionalChannelOptionsTxFrequency_A9414.Value * 5;
            foreach (FeatureNode row in listForTxDevChannelSpacing)
            {
                TxFrequencySplitFPPInnerSection sectionForTxDevChannelSpacing = row[RadioWide.FeatureCode.C10095_TxFrequencySplitFPPInner.Value] as TxFrequencySplitFPPInnerSection;
                if (sectionForTxDevChannelSpacing != null)
                {
                    // Only splits whose name matches one of the two resource IDs take part; splits
                    // with other names never set the flag.
                    if ((sectionForTxDevChannelSpacing.RadWideLabtoolTxBandSplitName_A24799.Value ==
                        AcgResources.ID_P_900M_1) ||
                        (sectionForTxDevChannelSpacing.RadWideLabtoolTxBandSplitName_A24799.Value ==
                        AcgResources.ID_P_900M_2))
                    {
                        // Both bounds are strict, so a frequency exactly on a split's start or end
                        // does not count as inside it.
                        if ((frequency > (sectionForTxDevChannelSpacing.RadWideLabtoolTxStartFrequencySplit_A9571.Value *5 )) &&
                            (frequency < ((sectionForTxDevChannelSpacing.RadWideLabtoolTxEndFrequencySplit_A9532Value *5 ))))
                        {
                            // The flag is never reset, so one matching split is enough; the loop
                            // does not stop early but the result is the same.
                            DualBandInvalidFreq = true;
                        }
                    }
                }
            }
            // Both operands are plain bools, so using & instead of && changes nothing about the
            // result.
            if ((feature.CnvPerConventionalChannelOptionsTxDevChanSpacing_A23192.Value ==
                ConstantDefinitions.CONVENTIONALCHANNELSPACING_12p5KHZ)
                & DualBandInvalidFreq)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Rejects index 1 (with a voice signal type other than NONE) when any channel of the
        /// personality uses 12.5 kHz spacing and the radio counts as a 900 MHz radio; every other
        /// index and case passes.
        /// </summary>
        public static bool ConCnvRxSigIsNotNon900Mhz(IAcpFeatureSection self, int index)
        {
            ConventionalPersonality theConvPersonality = self.Parent as ConventionalPersonality;

            // Frequency-range settings come from the first RadioInformation row; the same feature
            // is fetched again further down through [0] for the Labtool and General sections.
            Pritatro.MackinawCPS.CoreFeatures.RadioInformation.FrequencyRanges theFreqRanges = (Pritatro.MackinawCPS.CoreFeatures.RadioInformation.FrequencyRanges)
                ((RadioInformationRecset)FeatureManager.GetFeature(FeatureClassCode.F2049_RadioInformation.Value)).First()[RadioInformation.FeatureCode.C10110_FrequencyRanges.Value];

            AcpField<bool> allowInvalidFrequencies = theFreqRanges.RadInfoFrequencyRangesAllowInvalidFrequencies_A12493;
            AcpField<bool> is900MHzFrequecyUsedinCodePlug = theFreqRanges.RadInfoFrequencyRanges900MHzUsedinCodeplug_A8516;

            // Set if any frequency-options row uses 12.5 kHz spacing; later rows can only set it,
            // never clear it.
            bool is12p5 = false;
            foreach (FrequencyOptionsInner row in theConvPersonality.FrequencyOptions.EmbeddedRecset as FrequencyOptionsInnerRecset)
            {
                if (row.FrequencyOptionsInnerSection.CnvPerConventionalChannelOptionsTxDevChanSpacing_A23192.Value == ConstantDefinitions.CONVENTIONALCHANNELSPACING_12p5KHZ)
                {
                    is12p5 = true;
                }
            }

            RadioInformationRecset riRecset = FeatureManager.GetFeature(FeatureClassCode.F2049_RadioInformation.Value) as RadioInformationRecset;
            Pritatro.MackinawCPS.CoreFeatures.RadioInformation.Labtool labtool = riRecset[0][RadioInformation.FeatureCode.C10107_Labtool.Value] as Pritatro.MackinawCPS.CoreFeatures.RadioInformation.Labtool;
            Pritatro.MackinawCPS.CoreFeatures.RadioInformation.General general = riRecset[0][RadioInformation.FeatureCode.C10108_General.Value] as Pritatro.MackinawCPS.CoreFeatures.RadioInformation.General;
            // Because && binds tighter than ||, this reads as three alternatives: a Freon radio
            // with the 900 band flag set; a non-Freon radio whose Labtool primary bands value is
            // 6; or invalid frequencies allowed together with the 900 MHz-used flag.
            if ((ConstraintHelper.UtilityMack.IsFreonRadio && general.RadInfoGeneralPrimaryFrequencyBand900_A42548.Value) ||
                (!ConstraintHelper.UtilityMack.IsFreonRadio && labtool.RadInfoLabtoolPrimaryBands_A23987.Value == 6 ||
                (allowInvalidFrequencies.Value && is900MHzFrequecyUsedinCodePlug.Value)))
            {
                // All three conditions must hold for a rejection; the non-short-circuit & only
                // affects evaluation order, not the outcome.
                if ((theConvPersonality.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.Value != ConstantDefinitions.CONPER_RXVOICESIGNALTYPE_NONE && index == 1) & is12p5)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Applicable only when an ASTRO system is referenced, the incident signaling type is 2 or
        /// 3, and the receive voice signal type is not NONE; with no system or another incident
        /// type it returns false.
        /// </summary>
        public static bool ConFiregroundRegistrationIsApplicable(IAcpFeatureSection self)
        {
            Features feature = (Features) self;
            ConventionalPersonality thePersonality = (ConventionalPersonality) feature.Parent;
            if (thePersonality.Signaling.CnvPerSignalingASTROSystem_A7498.ReferencedNode != null)
            {
                if (feature.ConPerFeatureIncidentSignalingType_A41507.Value == 2 ||
                    feature.ConPerFeatureIncidentSignalingType_A41507.Value == 3)
                {
                    return thePersonality.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.Value != ConstantDefinitions.CONPER_RXVOICESIGNALTYPE_NONE;
                }
            }

            return false;
        }

        internal static bool ConDVRSHardWareIsEnabled(IAcpFeatureSection self)
        {
            // Reads the DVRS hardware-enable flag through the General section's own RefDVRSWide
            // link rather than fetching DVRSWide from FeatureManager as other methods here do.
            General theGeneral = (General) self;
            return (theGeneral.RefDVRSWide.General.RadErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911.Value);
        }

        /// <summary>
        /// Marks a candidate index invalid when all of these hold: the personality receives voice,
        /// DVRS hardware is enabled, its referenced DVRS profile has remote activation enabled, and
        /// the index is not DVRSSELECTION_PROFILE. With no profile referenced, every index passes.
        /// </summary>
        public static bool conCnvAstroDVRSActViaCallAlertValid(IAcpFeatureSection self, int index)
        {
            // DVRSWide is taken as the first row of its feature recset.
            DVRSWide theDVRSWide = (DVRSWide)(FeatureManager.GetFeature(FeatureClassCode.F4142_DVRSWide.Value)[0]);
            ConventionalPersonality conventionalPersonality = (ConventionalPersonality)self.Parent;
            bool isValid = true;
            if (conventionalPersonality.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.Value !=
                ConstantDefinitions.CONPER_RXVOICESIGNALTYPE_NONE && theDVRSWide.General.
                RadErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911.Value)
            {
                DVRSProfiles targetDVRSProfiles = (DVRSProfiles)conventionalPersonality.General.CnvPerFeaturesDVRSProf_A41794.ReferencedNode;
                if (targetDVRSProfiles != null)
                {
                    if ((targetDVRSProfiles.General.DVRSProfGeneralDVRSRemoteActivation_A41800.Value ==
                        ConstantDefinitions.DVRSPROF_DVRSREMOTEACTIVATION_ENABLED) &&
                        (index != ConstantDefinitions.DVRSSELECTION_PROFILE))
                    {
                        isValid = false;
                    }
                }
            }
            return isValid;
        }

        /// <summary>
        /// Decides whether the DVRS activation-via-call-alert field is shown. It starts from false,
        /// so a personality whose voice signal type is NONE never shows it.
        /// </summary>
        public static bool conCnvAstroDVRSActViaCallAlertApp(IAcpFeatureSection self)
        {
            bool found = false;
            ConventionalPersonality conventionalPersonality = (ConventionalPersonality)self.Parent;
            ConventionalSystem targetSystem = (ConventionalSystem)conventionalPersonality.Signaling.CnvPerSignalingASTROSystem_A7498.ReferencedNode;
            // RSI digital case: an ASTRO system with the RSI flag on and digital receive voice
            // always hides the field, before any DVRS check.
            if ((targetSystem != null) &&
                (conventionalPersonality.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.Value ==
                      ConstantDefinitions.CONPER_RXVOICESIGNALTYPE_DIGITAL) && targetSystem.General.ConvConfigConvSystemFeatRSISys_A41838.Value)
            {
                return false;
            }
            if (conventionalPersonality.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.Value !=
                       ConstantDefinitions.CONPER_RXVOICESIGNALTYPE_NONE)
            {
                DVRSWide theDVRSWide = (DVRSWide)(FeatureManager.GetFeature(FeatureClassCode.F4142_DVRSWide.Value)[0]);
                if (theDVRSWide.General.
                    RadErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911.Value)
                {
                    DVRSProfiles targetDVRSProfiles = (DVRSProfiles)conventionalPersonality.General.CnvPerFeaturesDVRSProf_A41794.ReferencedNode;
                    // With hardware enabled, the field is hidden only when a profile is
                    // referenced, its remote activation is enabled and call alert Rx/Tx is NONE.
                    // For example, a profile with remote activation enabled and call alert set to
                    // anything else still yields true.
                    found = ((targetDVRSProfiles == null) || !(targetDVRSProfiles.General.DVRSProfGeneralDVRSRemoteActivation_A41800.Value ==
                        ConstantDefinitions.DVRSPROF_DVRSREMOTEACTIVATION_ENABLED) ||
                        (conventionalPersonality.ASTROCall.CnvPerASTROCallCallAlertRxTx_A7586.Value !=
                         ConstantDefinitions.CONPER_CALLALERTTXRXTYPE_NONE));
                }
                else
                {
                    // Without DVRS hardware the field is applicable for any voice-carrying
                    // personality.
                    found = true;
                }
            }
            return found;
        }



        /// <summary>
        /// Constraint to validate if transmit call alert type is valid when sending a call alert through MDC signalling, 
        /// and the personality applies decode for call alert to non-ASTRO call or selective call. 
        /// </summary>
        internal static bool ConNonAstroSeleCallNotDecOrNonAstroCallAlertNotDecOrMDCSigNotDvrsViaCallAlert(IAcpFeatureSection self, int index)
        {
            // This rule follows the Signaling system-number reference (A9243), not the ASTRO
            // system reference used by the other checks in this class.
            ConventionalPersonality targetPersonality = (ConventionalPersonality)self.Parent;

            AcpListField signalingType = targetPersonality.Signaling.CnvPerSignalingSignalingType_A9129;
            ConventionalSystem targetSystem = targetPersonality.Signaling.CnvPerSignalingSystemNumber_A9243.ReferencedNode as ConventionalSystem;
            bool isValid = true;
            // With no system referenced, every index is valid.
            if (targetSystem != null)
            {
                DVRSWide theDVRSWide = (DVRSWide)(FeatureManager.GetFeature(FeatureClassCode.F4142_DVRSWide.Value)[0]);
                // MDC branch: signaling type 4 passes when the system has no additional MDC PID,
                // or when the index is DVRSSELECTION_PROFILE.
                bool nonast = (signalingType.Value ==
                    4) && ((targetSystem.
                    General.CnvSysGeneralAdditionalMDCPID_A41761.Value == false) || (index == ConstantDefinitions.DVRSSELECTION_PROFILE));
                // Selective-call branch: signaling type 10 passes for index 0, or for index 1 when
                // selective call Rx/Tx is 0. Since && binds before ||, this reads as (index 1 and
                // Rx/Tx 0) or index 0. Other indexes fail this branch.
                bool seldec = (signalingType.Value ==
                    10) && (index == 1 && targetPersonality.NonASTROCall.CnvPerNonASTROCallSelectiveCallRxTx_A9116.Value == 0 || index == 0);

                // Same DVRS test as conCnvAstroDVRSActViaCallAlertValid: remote activation on a
                // referenced profile allows only DVRSSELECTION_PROFILE.
                bool dvrs = true;
                if (theDVRSWide.General.
                    RadErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911.Value)
                {
                    DVRSProfiles targetDVRSProfiles = (DVRSProfiles)targetPersonality.General.CnvPerFeaturesDVRSProf_A41794.ReferencedNode;
                    if (targetDVRSProfiles != null)
                    {
                        if ((targetDVRSProfiles.General.DVRSProfGeneralDVRSRemoteActivation_A41800.Value ==
                            ConstantDefinitions.DVRSPROF_DVRSREMOTEACTIVATION_ENABLED) &&
                            (index != ConstantDefinitions.DVRSSELECTION_PROFILE))
                        {
                            dvrs = false;
                        }
                    }
                }

                // When a system is referenced and the signaling type is neither 4 nor 10, both
                // branches are false, so every index is rejected.
                isValid = (seldec || nonast) && dvrs;
            }
            return isValid;
        }

        /// <summary>
        /// Invalid when adaptive power is on while the RSI digital condition holds (ASTRO system
        /// referenced, digital voice, RSI flag set).
        /// </summary>
        public static bool ConRSISystemIsDisabledAndAdaptivePower(IAcpFeatureSection self)
        {
            TxOptions txOptions = (TxOptions)self;
            ConventionalPersonality theConvPersonality = (ConventionalPersonality)self.Parent;
            ConventionalSystem targetSystem = (ConventionalSystem)
                                    theConvPersonality.Signaling.CnvPerSignalingASTROSystem_A7498.ReferencedNode;
            if ((targetSystem != null) && txOptions.CnvPerTxOptionsAdaptivePower_A7405.Value &&
                (theConvPersonality.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.Value ==
                    ConstantDefinitions.CONPER_RXVOICESIGNALTYPE_DIGITAL) && targetSystem.General.ConvConfigConvSystemFeatRSISys_A41838.Value)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Under the RSI digital condition the result is false whatever the receive-only flag says;
        /// otherwise it is true only for a personality that is not receive-only.
        /// </summary>
        public static bool conReceiveOnlyAndRSISysIsDisabled(IAcpFeatureSection self)
        {

            // Assigned immediately below; the null initializer has no effect.
            ConventionalPersonality conventionalPersonality = null;

            conventionalPersonality = (ConventionalPersonality)self.Parent;

            ConventionalSystem targetSystem = (ConventionalSystem)
                                    conventionalPersonality.Signaling.CnvPerSignalingASTROSystem_A7498.ReferencedNode;
            if ((targetSystem != null) && targetSystem.General.ConvConfigConvSystemFeatRSISys_A41838.Value &&
                (conventionalPersonality.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.Value ==
                    ConstantDefinitions.CONPER_RXVOICESIGNALTYPE_DIGITAL))
            {
                return false;
            }
            else
            {
                return !conventionalPersonality.RxOptions.
                    CnvPerRxOptionsReceiveOnlyPersonality_A8916.Value;
            }
        }

        /// <summary>
        /// Returns false under the RSI digital condition; otherwise true exactly when the receive
        /// voice signal type is not NONE.
        /// </summary>
        public static bool conConventionalSignallingIsNotNonAstroAndRSI(IAcpFeatureSection self)
        {
            ConventionalPersonality theConvPersonality = (ConventionalPersonality)self.Parent;
            ConventionalSystem targetSystem = (ConventionalSystem) theConvPersonality.Signaling.CnvPerSignalingASTROSystem_A7498.ReferencedNode;
            if ((targetSystem != null) && (theConvPersonality.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.Value ==
                    ConstantDefinitions.CONPER_RXVOICESIGNALTYPE_DIGITAL) && targetSystem.General.ConvConfigConvSystemFeatRSISys_A41838.Value)
            {
                return false;
            }
            return (theConvPersonality.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.Value !=
                            ConstantDefinitions.CONPER_RXVOICESIGNALTYPE_NONE);
        }


        /// <summary>
        /// Rejects a disabled talkgroup only under the RSI digital condition; with RSI off, or no
        /// ASTRO system, a disabled talkgroup is allowed.
        /// </summary>
        public static bool ConRSISysAndTkGrpIsDisabled(IAcpFeatureSection self)
        {
            ASTROTalkgroup feature = (ASTROTalkgroup) self;
            ConventionalPersonality thePersonality = (ConventionalPersonality) self.Parent;
            ConventionalSystem targetSystem = (ConventionalSystem)
                                                thePersonality.Signaling.CnvPerSignalingASTROSystem_A7498.ReferencedNode;

            if ((targetSystem != null) && (thePersonality.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.Value ==
                    ConstantDefinitions.CONPER_RXVOICESIGNALTYPE_DIGITAL) && targetSystem.General.ConvConfigConvSystemFeatRSISys_A41838.Value )
            {
                if (!feature.CnvPerASTROTalkgroupOptionsTalkGroupEnable_A9272.Value)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Decides whether scan-list selection is applicable. It returns true when no ASTRO system
        /// is referenced.
        /// </summary>
        public static bool ConIsCnvPerScanRecRefSelectionApp(IAcpFeatureSection self)
        {
            Features feature = (Features) self;
            ConventionalPersonality thePersonality = (ConventionalPersonality) self.Parent;
            ConventionalSystem targetSystem = (ConventionalSystem)
                                                thePersonality.Signaling.CnvPerSignalingASTROSystem_A7498.ReferencedNode;
            Pritatro.MackinawCPS.CoreFeatures.RadioInformation.RadioInformation radioinfo = FeatureManager.GetFeature(FeatureClassCode.F2049_RadioInformation.Value)[0] as Pritatro.MackinawCPS.CoreFeatures.RadioInformation.RadioInformation;
            if (targetSystem != null)
            {
                // For system type 2 the answer depends only on the DVRS PSU conventional-scan
                // Labtool flag of the first RadioInformation row; the RSI test below is not
                // reached.
                if (targetSystem.General.CnvSysGeneralSystemType_A13262.Value == 2)
                {
                    if (radioinfo.Labtool.RadInfoLabtool_HA00677_DVRS_PSU_CONVENTIONAL_SCAN_ENABLED.Value == true)
                        return true;
                    else
                        return false;
                }
                // Otherwise the field is hidden only when the RSI digital condition holds and the
                // scan list selection value is 0.
                if ((thePersonality.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.Value ==
                        ConstantDefinitions.CONPER_RXVOICESIGNALTYPE_DIGITAL && targetSystem.General.ConvConfigConvSystemFeatRSISys_A41838.Value && feature.CnvPerLabtoolScanListSelection_A9054.Value == 0))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Returns false under the RSI digital condition and true otherwise; the method name does
        /// not match this sense.
        /// </summary>
        public static bool ConRSISysIsEnabled(IAcpFeatureSection self)
        {
            ConventionalPersonality thePersonality;
            // A section inside an embedded recset has its personality two levels up (the recset's
            // owning section, then that section's parent). A top-level section reaches it directly
            // through Parent.
            if (self.ParentRecset.IsEmbeddedRecset)
            {
                thePersonality = (ConventionalPersonality)self.ParentRecset.ParentSection.Parent;
            }
            else
            {
                thePersonality = (ConventionalPersonality)self.Parent;
            }
            ConventionalSystem targetSystem = (ConventionalSystem)
                                                thePersonality.Signaling.CnvPerSignalingASTROSystem_A7498.ReferencedNode;
            if ((targetSystem != null) &&
                (thePersonality.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.Value ==
                        ConstantDefinitions.CONPER_RXVOICESIGNALTYPE_DIGITAL) && targetSystem.General.ConvConfigConvSystemFeatRSISys_A41838.Value)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// With DVRS hardware enabled, only index 0 is valid; with it disabled every index passes.
        /// </summary>
        internal static bool ConDVRSIsEnAndCnvHearClearValid(IAcpFeatureSection self, int index)
        {
            DVRSWide theDVRSWide = ((RxOptions)self).RefDVRSWide;
            if (theDVRSWide.General.
                RadErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911.Value && index != 0)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Rejects analog flat audio being on while DVRS hardware is enabled.
        /// </summary>
        internal static bool ConDVRSIsEnAndAnalogFlatAudioValid(IAcpFeatureSection self)
        {
            Advanced theAdvanced = (Advanced)self;
            DVRSWide theDVRSWide = theAdvanced.RefDVRSWide;
            if (theDVRSWide.General.
                RadErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911.Value && theAdvanced.CnvPerAdvancedAnalogFlatAudio_A7443.Value)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Invalid only when analog wideband data and analog flat audio are both on; any other pair
        /// is accepted.
        /// </summary>
        internal static bool ConAnalogFlatIsDisabledOrAnalogwideIsDisabled(IAcpFeatureSection self)
        {
            Advanced theAdvanced = (Advanced)self;
            return !theAdvanced.CnvPerAdvancedAnalogWidebandData_A1994.Value || !theAdvanced.CnvPerAdvancedAnalogFlatAudio_A7443.Value;
        }

        /// <summary>
        /// With DVRS hardware enabled, the flat-audio field stays applicable only while it is on,
        /// which leaves a way to turn it off; with hardware disabled it is always applicable.
        /// </summary>
        internal static bool ConDVRSIsEnAndAnalogFlatAudioApp(IAcpFeatureSection self)
        {
            Advanced theAdvanced = (Advanced)self;
            DVRSWide theDVRSWide = theAdvanced.RefDVRSWide;
            if (theDVRSWide.General.RadErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911.Value &&
                !theAdvanced.CnvPerAdvancedAnalogFlatAudio_A7443.Value)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Runs after an edit to enforce two dependent settings. The first block applies only to
        /// digital receive voice on an ASTRO-type system with RSI on. The second block runs
        /// independently afterwards and can apply in the same call.
        /// </summary>
        public static void ConDirTlkgrdFalseOnRSISys(IAcpFeatureSection self, SeldeTro.UndoRedo.ContainerTask task)
        {
            ConventionalPersonality conventionalPersonality = (ConventionalPersonality)self.Parent;
            if (conventionalPersonality.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.Value ==
                    ConstantDefinitions.CONPER_RXVOICESIGNALTYPE_DIGITAL)
            {

                ConventionalSystem targetSystem = (ConventionalSystem)conventionalPersonality.Signaling.CnvPerSignalingASTROSystem_A7498.ReferencedNode;
                if ((targetSystem != null) && (targetSystem.General.CnvSysGeneralSystemType_A13262.Value == ConstantDefinitions.CONVENTIONALTYPE_ASTRO) && targetSystem.General.ConvConfigConvSystemFeatRSISys_A41838.Value)
                {
                    // Queues one undoable ModifyDataTask per frequency-options row, turning direct
                    // talkaround off for every channel of the personality.
                    foreach (FrequencyOptionsInner frequencyOptions in (FrequencyOptionsInnerRecset)conventionalPersonality.FrequencyOptions.EmbeddedRecset)
                    {
                        task.AddTask(new AcpBusinessLayer.UndoRedo.ModifyDataTask<bool>(
                                ((FrequencyOptionsInnerSection)frequencyOptions[FrequencyOptions.FeatureCode.C10149_FrequencyOptionsInner.Value]).
                                CnvPerConventionalChannelOptionsDirectTalkaround_A9255, false));
                    }
                    // Clears ASTRO unlimited calling by assigning its Value directly instead of
                    // through a task on the container.
                    conventionalPersonality.ASTROCall.CnvPerASTROCallASTROUnlimitedCalling_A7501.Value = false;
                }
            }

            // When voice is NONE, no ASTRO system is referenced and the displayed value equals the
            // field's InvalidText, the reference is reset to its default with undo, clearing the
            // invalid text shown.
            if ((ConventionalSystem)conventionalPersonality.Signaling.CnvPerSignalingASTROSystem_A7498.ReferencedNode == null &&
                conventionalPersonality.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.Value ==
                ConstantDefinitions.CONPER_RXVOICESIGNALTYPE_NONE &&
                conventionalPersonality.Signaling.CnvPerSignalingASTROSystem_A7498_UIValue ==
                conventionalPersonality.Signaling.CnvPerSignalingASTROSystem_A7498.InvalidText)
            {
                conventionalPersonality.Signaling.CnvPerSignalingASTROSystem_A7498.ResetToDefaultWithUndo();
            }
        }
        /// <summary>
        /// Constraint used to check if OTAR or CROTACS messaging is valid based on the data profile type
        /// </summary>
        internal static bool ConOTACROTACSMessagingValid(IAcpFeatureSection self)
        {
            // Applies only with voice signaling, an ASTRO-type system and an ASTRO system
            // referenced; every other case returns true.
            Features theFeatures = (Features)self;
            ConventionalPersonality thePersonality = (ConventionalPersonality)self.Parent;
            ConventionalSystem targetSystem = thePersonality.Signaling.CnvPerSignalingASTROSystem_A7498.ReferencedNode as ConventionalSystem;
            if ((targetSystem != null) && (thePersonality.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.Value !=
                           ConstantDefinitions.CONPER_RXVOICESIGNALTYPE_NONE) && targetSystem.General.CnvSysGeneralSystemType_A13262.Value == ConstantDefinitions.CONVENTIONALTYPE_ASTRO)
            {
                Pritatro.MackinawCPS.CoreFeatures.DataProfiles.DataProfiles dataProfile = targetSystem.General.CnvSysGeneralDataProfileSelection_A13266.ReferencedNode as Pritatro.MackinawCPS.CoreFeatures.DataProfiles.DataProfiles;
                // OTAR/CROTACS messaging is rejected only when it is on and the system's data
                // profile type is WAPUAVHIGH or WAPLOW. With messaging off, no data profile, or
                // any other type, it passes.
                return (!theFeatures.CnvPerLabtoolOTACROTACSMessaging_A8663.Value) ||
                        (dataProfile == null ||
                         (dataProfile.General.DataProfGeneralDataProfileType_A21320.Value != ConstantDefinitions.DATAPROFILETYPE_WAPUAVHIGH &&
                        !(dataProfile.General.DataProfGeneralDataProfileType_A21320.Value == ConstantDefinitions.DATAPROFILETYPE_WAPLOW)));
            }
            return true;
        }

        /// <summary>
        /// Copies the personality's interference frequency setting to the scan list members that reference its channels
        /// </summary>
        internal static void ConSetCnvLTEInterferenceFreqAllow(IAcpFeatureSection self, SeldeTro.UndoRedo.ContainerTask task)
        {
            //Finds out all ScanListRecset.

            foreach (Pritatro.MackinawCPS.CoreFeatures.ScanList.ScanList objScan in (ScanListRecset)FeatureManager.GetFeature(FeatureClassCode.F2057_ScanList.Value))
            {
                // Each scan list's member rows are held in an embedded recset under the
                // scan-list-members code.
                ScanListInnerRecset emdedScanListinner = (ScanListInnerRecset)(((FeatureNode)objScan)[ScanList.FeatureCode.C10116_ScanListMembers.Value].EmbeddedRecset);
                bool LTEPresentValue = false;

                // Records whether any member of this scan list points at a channel of the
                // personality being edited; lists with no such member are left untouched.
                bool imputedFrequencyFound = false;

                foreach (ScanListInner objScanListInner in emdedScanListinner)
                {
                    // A member's channel reference may be empty or may not resolve to a
                    // ChannelAssignmentListInner; in that case the as cast yields null and the
                    // member is skipped.
                    ChannelAssignmentListInner channelAssignmentListInner = ((ScanListInnerSection)((FeatureNode)objScanListInner)[10305]).ScanLstScanListChannel_A7620.ReferencedNode as ChannelAssignmentListInner;
                    // A member matches when its channel's conventional-channel reference exists
                    // and that reference's Parent.ParentSection.Parent is the personality being
                    // edited.
                    if (channelAssignmentListInner != null && channelAssignmentListInner.ChannelAssignmentListInnerSection.FrequencyOptionsInnerSectionForZnChanCfgChannelsConventionalChannelReference_A20560 != null && channelAssignmentListInner.ChannelAssignmentListInnerSection.FrequencyOptionsInnerSectionForZnChanCfgChannelsConventionalChannelReference_A20560.Parent.ParentSection.Parent as ConventionalPersonality == (ConventionalPersonality)self.Parent)
                    {
                        // Queues an undoable copy of the personality's
                        // interference-frequency-allowed value into the member's LTE-interfering
                        // flag.
                        task.AddTask(new AcpBusinessLayer.UndoRedo.ModifyDataTask<bool>(((ScanListInnerSection)((FeatureNode)objScanListInner)[10305]).ScanLstScanListLTEInterferingFreqPresent_A42196, ((ConventionalPersonality)self.Parent).FrequencyOptions.CnvPerConventionalChannelOptionsInterferenceFreqAllowed_A42257.Value));
                        imputedFrequencyFound = true;
                    }
                }
                if (imputedFrequencyFound)
                {
                    // The list-level flag becomes the OR of all member flags, taken from their
                    // current Value; the scan stops at the first true.
                    foreach (FeatureNode scanRow in emdedScanListinner)
                    {
                        if (((ScanListInner)scanRow).ScanListInnerSection.ScanLstScanListLTEInterferingFreqPresent_A42196.Value == true)
                        {
                            LTEPresentValue = true;
                            break;
                        }
                    }
                    //Based on Condition calls task.
                    if (LTEPresentValue != objScan.Labtool.ScanLstLabtoolLTEInterferingFreqPresent_A42197.Value)
                    {
                        // A task is queued only when the computed OR differs from the list's
                        // Labtool flag, so an unchanged list adds no undo step.
                        task.AddTask(new AcpBusinessLayer.UndoRedo.ModifyDataTask<bool>(objScan.Labtool.ScanLstLabtoolLTEInterferingFreqPresent_A42197, LTEPresentValue));
                    }
                }
            }
        }

        /// <summary>
        /// Rejects interference-frequency-allowed being on for a voice personality on an ASTRO-type
        /// system whose data profile is WAPUAVHIGH or WAPLOW with broadband source 1.
        /// </summary>
        internal static bool ConInterferenceFreqAllowedValid(IAcpFeatureSection self)
        {
            FrequencyOptions frequencyLeft = (FrequencyOptions)self;
            ConventionalPersonality thePersonality = (ConventionalPersonality)self.Parent;
            ConventionalSystem targetSystem = (ConventionalSystem)thePersonality.Signaling.CnvPerSignalingASTROSystem_A7498.ReferencedNode;
            // The voice-type test runs first and targetSystem is null-checked before its General
            // section is read.
            if ((thePersonality.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.Value !=
                           ConstantDefinitions.CONPER_RXVOICESIGNALTYPE_NONE) && targetSystem != null && targetSystem.General.CnvSysGeneralSystemType_A13262.Value == ConstantDefinitions.CONVENTIONALTYPE_ASTRO)
            {
                Pritatro.MackinawCPS.CoreFeatures.DataProfiles.DataProfiles dataProfile = targetSystem.General.CnvSysGeneralDataProfileSelection_A13266.ReferencedNode as Pritatro.MackinawCPS.CoreFeatures.DataProfiles.DataProfiles;
                if (dataProfile != null && (dataProfile.General.DataProfGeneralDataProfileType_A21320.Value == ConstantDefinitions.DATAPROFILETYPE_WAPUAVHIGH ||
                          dataProfile.General.DataProfGeneralDataProfileType_A21320.Value == ConstantDefinitions.DATAPROFILETYPE_WAPLOW))
                {
                    if (dataProfile.LTE.DataProfBroadbandSource_A42858.Value == 1 && frequencyLeft.CnvPerConventionalChannelOptionsInterferenceFreqAllowed_A42257.Value)
                    {
                        return false;
                    }
                }
            }
            return true;
        }


        /// <summary>
        /// Constraint to check if OTAR KMF Profile selection is valid or not based on the data profile type and broadband OTAR
        /// </summary>
        internal static bool ConCnvPerSecKMFProfIndexIsValid(IAcpFeatureSection self, int indexOfOtarProfile)
        {
            // Validates the chosen OTAR KMF profile index. A negative index is always invalid.
            Secure feaSecure = (Secure)self;
            ConventionalPersonality thePersonality = (ConventionalPersonality)self.Parent;
            if (indexOfOtarProfile < 0)
            {
                return false;
            }

            // The first index is rejected when broadband ASTRO OTAR is applicable and on;
            // otherwise it is accepted at once without any profile lookup.
            if (indexOfOtarProfile == AcpIndex.First.Value)
            {
                if (feaSecure.CnvPerSecureBroadbandASTROOTAR_Applicable && feaSecure.CnvPerSecureBroadbandASTROOTAR.Value)
                {
                    return false;
                }
            }
            
            if(indexOfOtarProfile == AcpIndex.First.Value)
            {
                return true;
            }
            // Any other index maps to the SecureKMFProfile row one below it; for example, index 3
            // reads row 2.
            Pritatro.MackinawCPS.CoreFeatures.SecureKMFProfile.SecureKMFProfile profile = FeatureManager.GetFeature(FeatureClassCode.F2055_SecureKMFProfile.Value)[indexOfOtarProfile-1] as Pritatro.MackinawCPS.CoreFeatures.SecureKMFProfile.SecureKMFProfile;
            // Receive-only (voice NONE) personalities with broadband ASTRO OTAR on reject a
            // profile whose OTAR transport value is 0.
            if (thePersonality.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.Value == ConstantDefinitions.CONPER_RXVOICESIGNALTYPE_NONE &&
                feaSecure.CnvPerSecureBroadbandASTROOTAR_Applicable && feaSecure.CnvPerSecureBroadbandASTROOTAR.Value
                && profile.DataTransport.SecKmfProfDataTransportOTARTransport.Value == 0)
            {
                return false;
            }

            ConventionalSystem targetSystem = thePersonality.Signaling.CnvPerSignalingASTROSystem_A7498.ReferencedNode as ConventionalSystem;
            // Voice personalities on an ASTRO-type system with ASTRO OTAR on and a WAP-type data
            // profile need the selected profile's KMF IP address to be nonzero.
            if (thePersonality.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.Value !=
                            ConstantDefinitions.CONPER_RXVOICESIGNALTYPE_NONE && targetSystem != null && targetSystem.General.CnvSysGeneralSystemType_A13262.Value == ConstantDefinitions.CONVENTIONALTYPE_ASTRO && thePersonality.Secure.CnvPerSecureASTROOTAR_A7493.Value)
            {
                Pritatro.MackinawCPS.CoreFeatures.DataProfiles.DataProfiles dataProfile = targetSystem.General.CnvSysGeneralDataProfileSelection_A13266.ReferencedNode as Pritatro.MackinawCPS.CoreFeatures.DataProfiles.DataProfiles;
                if (dataProfile != null && (dataProfile.General.DataProfGeneralDataProfileType_A21320.Value == ConstantDefinitions.DATAPROFILETYPE_WAPUAVHIGH ||
                          dataProfile.General.DataProfGeneralDataProfileType_A21320.Value == ConstantDefinitions.DATAPROFILETYPE_WAPLOW))
                {
                    if (profile != null && profile.DataTransport.SecKmfProfDataTransportKMFIPAddress_A8375.Value == 0)
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Constraint to check if DVRS Profile selection is valid or not when location is provided
        /// </summary>
        internal static bool ConDVRSProfileSelectionIsValid(IAcpFeatureSection self, int index)
        {
            // Index 0 is always valid. For higher indexes, the selection is rejected when DVRS
            // hardware is enabled, voice is digital or analog, an ASTRO system is referenced,
            // radio-wide location is enabled, and that system is ASTRO-type with
            // send-location-to-peer on.
            General theGeneral = (General)self;
            ConventionalPersonality conventionalPersonality = (ConventionalPersonality)theGeneral.Parent;
            // Location enable is read from the first RadioWide row.
            RadioWide theRadioWide = FeatureManager.GetFeature(FeatureClassCode.F2045_RadioWide.Value)[0] as RadioWide;

            FeatureManager.GetFeature(FeatureClassCode.F2053_DVRSProfiles.Value);

            DVRSWide theDVRSWide = (DVRSWide)(FeatureManager.GetFeature(FeatureClassCode.F4142_DVRSWide.Value)[0]);

            if (theDVRSWide.General.
                    RadErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911.Value && index > 0)
            {
                if (conventionalPersonality.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.Value ==
                        ConstantDefinitions.CONPER_RXVOICESIGNALTYPE_DIGITAL ||
                    conventionalPersonality.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.Value ==
                        ConstantDefinitions.CONPER_RXVOICESIGNALTYPE_ANALOG)
                {

                    // The null check here is what protects the as cast below from yielding a null
                    // targetSystem.
                    if (conventionalPersonality.Signaling.CnvPerSignalingASTROSystem_A7498.ReferencedNode != null)
                    {
                        ConventionalSystem targetSystem = conventionalPersonality.Signaling.CnvPerSignalingASTROSystem_A7498.ReferencedNode as ConventionalSystem;
                        if (theRadioWide.Location.RadWideLocationLocationEnable_A8448.Value &&
                            targetSystem.General.CnvSysGeneralSystemType_A13262.Value == ConstantDefinitions.CONVENTIONALTYPE_ASTRO &&
                            targetSystem.Features.CnvSysFeaturesSendLocationToPeer_42427.Value)
                        {
                            return false;
                        }
                    }
                }
            }

            return true;
        }
    }
}
