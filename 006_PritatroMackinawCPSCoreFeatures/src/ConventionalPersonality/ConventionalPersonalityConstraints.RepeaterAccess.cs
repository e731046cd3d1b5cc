/*
 * Supplies constraint callbacks for a conventional personality as static members of a partial
 * class: repeater access, tone signaling, RF modem, secure, transmit timer and RF AGC. Each
 * callback receives the section under evaluation as IAcpFeatureSection. It casts that section to
 * its concrete type (Features, RAC, Signaling, TxOptions, FrequencyOptionsInnerSection and others)
 * and climbs Parent links to the owning ConventionalPersonality. Most decisions combine the
 * personality's Rx and Tx voice signal types with the conventional system referenced by its ASTRO
 * system field, and with radio-wide settings reached through Ref properties or
 * FeatureManager.GetFeature. Callbacks that take an index judge one choice of a list field, while
 * the others judge a whole field. Some callbacks also have side effects: they trigger
 * recalculation on other fields, call another constraint, or add modify tasks to the caller's
 * ContainerTask.
 */
using AcpBusinessLayer;
using AcpBusinessLayer.UndoRedo;
using SeldeTro;
using SeldeTro.UndoRedo;
using CommonResources;
using Pritatro.MackinawCPS.CoreFeatures.ConventionalSystem;
using Pritatro.MackinawCPS.CoreFeatures.DataProfiles;
using Pritatro.MackinawCPS.CoreFeatures.RadioErgonomicsWide;
using Pritatro.MackinawCPS.CoreFeatures.RadioInformation;
using Pritatro.MackinawCPS.CoreFeatures.ScanList;
using Pritatro.MackinawCPS.CoreFeatures.SecureWide;
using Pritatro.MackinawCPS.CoreFeatures.ToneSignalingList;
using Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment;

namespace Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality {
    /// <summary>
    /// Conventional Personality Constraint Class
    /// </summary>
    public static partial class ConventionalPersonalityConstraints {
        /// <summary>
        /// This constraint checks whether direct frequency or user selectable PL/MPL is enabled,
        /// unless the personality is cloned by a zone with zone cloning enabled
        /// </summary>
        /// <param name="self">self is feature</param>
        /// <returns>return false for a cloned personality, else whether direct frequency or user selectable PL/MPL is enabled</returns>
        internal static bool conIsDirectFreqEnAndMPLDisabled(IAcpFeatureSection self) {
            // The cast gives null when self is not a frequency options inner section, and the
            // return expression at the end dereferences it without a check.
            FrequencyOptionsInnerSection cpFreqOptInnSec = self as FrequencyOptionsInnerSection;
            // self sits inside an embedded recset, so the owning personality is reached by going
            // up from that recset to its parent section and then to that section's parent.
            ConventionalPersonality cnvPer = self.ParentRecset.ParentSection.Parent as ConventionalPersonality;
            ZoneChannelAssignmentRecset zoneChannelassignmentReset
                = SeldeTro.FeatureManager.GetFeature(FeatureId.ZoneChannelAssignment) as ZoneChannelAssignmentRecset;

            // Walks every zone channel assignment, and the first zone with cloning enabled makes
            // the constraint false when IsCnvPerClonable accepts this personality.
            // IsCnvPerClonable receives the whole recset and the personality, not the zone at i,
            // so its arguments are the same on each pass. With no zones, or no zone with cloning
            // enabled, the loop falls through.
            for (int i = 0; i < zoneChannelassignmentReset.Count; i++) {
                if ((zoneChannelassignmentReset[i] as ZoneChannelAssignment.ZoneChannelAssignment).Zone.ZnChanCfgZoneZoneCloningEnable_43119.Value
                    && IsCnvPerClonable(zoneChannelassignmentReset, cnvPer)) {
                    return false;
                }
            }
            // Otherwise the result is true when radio-wide direct frequency is on, or when the
            // enhanced user selectable PL/MPL value is anything but NONE. For example, direct
            // frequency off with an enhanced value of NONE gives false.
            return cpFreqOptInnSec.RefConventionalWide.General.CnvWideGeneralDirectFrequency_A7860.Value
                || cpFreqOptInnSec.CnvPerConventionalChannelOptionsUserSelectablePLMPLEnhance_43029.Value != (int)CnvPerUserSelectablePLMPLValue.NONE;
        }

        /// <summary>
        /// CnvPerRFModemandApplicablity
        /// </summary>
        /// <param name="self">self is feature</param>
        /// <returns>return the Cnv Per Rf Modem applicablity value</returns>
        internal static bool ConCnvPerRFModemApp(IAcpFeatureSection self) {
            Features cnvPerFeaturesSec = self as Features;
            // Features is a direct child of the personality, so a single Parent step reaches it.
            ConventionalPersonality parentObj = self.Parent as ConventionalPersonality;
            (SeldeTro.FeatureManager.GetFeature(FeatureId.RadErgoWide)[0][10075] as CoreFeatures.RadioErgonomicsWide.Advanced).RadErgoWideMOSCADDataEnable_A8545.CalculateValidity();
            // The ASTRO system field may reference nothing, in which case the cast yields null and
            // the RSI flag stays false.
            ConventionalSystem.ConventionalSystem csSystem = parentObj.Signaling.CnvPerSignalingASTROSystem_A7498.ReferencedNode as ConventionalSystem.ConventionalSystem;
            bool rSISys = false;
            if (csSystem != null) {
                rSISys = csSystem.General.ConvConfigConvSystemFeatRSISys_A41838.Value;
            }

            // Because && binds tighter than ||, this reads (not restricted && advanced RF modem
            // NOTAVAILABLE) || RF modem value != 0. Restricted means dual radio is not
            // SINGLERADIO, DVRS hardware is on, Rx voice is CONVENTIONAL, or the system is RSI. A
            // field already holding a nonzero value therefore stays applicable. For example,
            // single radio, no DVRS, ASTRO Rx, a non-RSI system and modem NOTAVAILABLE with value
            // 0 gives true.
            return !((cnvPerFeaturesSec.RefRadioWide.DualRadio.RadWideDualRadioSelection_A42236.Value != RadErgoWideDualRadioSelection.SINGLERADIO ||
                    cnvPerFeaturesSec.RefDVRSWide.General.RadErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911.Value
                    || parentObj.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.Value == (int)CnvPerRxOptionsRxVoiceSignMode.CONVENTIONAL)
                    || rSISys) &&
                cnvPerFeaturesSec.RefRadioWide.Features.RadWideAdvancedRFModem_A8972.Value == RadErgoWideAdvancedRFModem.NOTAVAILABLE ||
                cnvPerFeaturesSec.CnvPerFeatureRFModem_42485.Value != 0;
        }

        /// <summary>
        /// CnvPerRFModemValidity
        /// </summary>
        /// <param name="self">self is feature</param>
        /// <param name="index">index value</param>
        /// <returns>return the Cnv Per Rf Modem Validity value</returns>
        internal static bool ConCnvPerRFModemValid(IAcpFeatureSection self, int index) {
            Features cnvPerFeaturesSec = self as Features;
            ConventionalPersonality parentObj = self.Parent as ConventionalPersonality;
            ConventionalSystem.ConventionalSystem csSystem = parentObj.Signaling.CnvPerSignalingASTROSystem_A7498.ReferencedNode as ConventionalSystem.ConventionalSystem;
            bool rSISys = false;
            if (csSystem != null) {
                rSISys = csSystem.General.ConvConfigConvSystemFeatRSISys_A41838.Value;
            }
            // Index 0 is always valid. Any other index passes only under the same
            // unrestricted-and-NOTAVAILABLE condition used by ConCnvPerRFModemApp, without that
            // method's nonzero-value escape.
            if (index != 0) {
                return !((cnvPerFeaturesSec.RefRadioWide.DualRadio.RadWideDualRadioSelection_A42236.Value != RadErgoWideDualRadioSelection.SINGLERADIO ||
                        cnvPerFeaturesSec.RefDVRSWide.General.RadErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911.Value
                        || parentObj.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.Value == (int)CnvPerRxOptionsRxVoiceSignMode.CONVENTIONAL)
                        || rSISys) &&
                    cnvPerFeaturesSec.RefRadioWide.Features.RadWideAdvancedRFModem_A8972.Value == RadErgoWideAdvancedRFModem.NOTAVAILABLE;
            }
            return true;
        }

        /// <summary>
        ///  Tone signalingApplicable
        /// </summary>
        /// <param name="self">self is feature</param>
        /// <returns>return the Cnv Per Tone Applicablity value</returns>
        internal static bool ConToneSignalingApp(IAcpFeatureSection self) {
            // Tone signaling is applicable in every state, and its individual choices are filtered
            // only by ConToneSignalingValid in this class.
            return true;
        }

        /// <summary>
        /// Tone signalingit Validity
        /// </summary>
        /// <param name="self">self is feature</param>
        /// <param name="index">index value</param>
        /// <returns>return the Cnv Per Tone Validity value</returns>
        internal static bool ConToneSignalingValid(IAcpFeatureSection self, int index) {
            Signaling sigSec = self as Signaling;
            ConventionalPersonality parentObj = self.Parent as ConventionalPersonality;
            // Unlike most callbacks here, the system comes from the signaling system number field
            // rather than the ASTRO system field.
            ConventionalSystem.ConventionalSystem csSystem = sigSec.CnvPerSignalingSystemNumber_A9243.ReferencedNode as ConventionalSystem.ConventionalSystem;

            ToneSignalingList.ToneSignalingList tSignalingList = null;
            // Index 0 is accepted before any reference checks, so it stays valid even when no tone
            // table is linked.
            if (index == 0) {
                return true;
            }

            AcpRecRefField toneRecRef = sigSec.CnvPerFeaturesAstroAlertingToneTable;
            // A missing reference, a missing target recset or a negative index makes the choice
            // invalid.
            if (toneRecRef == null || toneRecRef.RefRecset == null || index < 0) {
                return false;
            }
            // Maps the list index to a recset position, so on a one-based reference index 3
            // becomes position 2. When index exceeds Count no list is looked up, and the method
            // ends with false below.
            if (toneRecRef.RefRecset.Count >= index) {
                if (toneRecRef.OneBased && index - 1 >= 0) {
                    index--;
                }

                tSignalingList = toneRecRef.RefRecset[index] as ToneSignalingList.ToneSignalingList;
            }
            // Only a tone list of type NOTFORUSERDECODE can be valid. Inside this block, the first
            // of the four rules that matches returns true.
            if (tSignalingList != null &&
                   tSignalingList.AstroAlertingToneListExpander.RadErgoAstroAlertingToneListType_A43068.Value == (int)RadErgoAstroAlertingToneListType.NOTFORUSERDECODE) {
                // Rule one requires conventional Rx voice with alert tone signaling.
                if (parentObj.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.Value == (int)CnvPerRxOptionsRxVoiceSignMode.CONVENTIONAL
                    && sigSec.CnvPerSignalingSignalingType_A9129.Value == (int)CnvPerSignalingSignaling.ALERTTONE) {
                    return true;
                }
                // Rule two requires ASTRO20 Rx voice, conventional Tx voice and alert tone
                // signaling.
                if (parentObj.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.Value == (int)CnvPerRxOptionsRxVoiceSignMode.ASTRO20
                    && parentObj.TxOptions.CnvPerTxOptionsTxVoiceSignalType_A9574.Value == (int)CnvPerTxOptionsTxVoiceSignMode.CONVENTIONAL
                    && sigSec.CnvPerSignalingSignalingType_A9129.Value == (int)CnvPerSignalingSignaling.ALERTTONE) {
                    return true;
                }
                // Rule three requires a referenced FM system with QuikCall II decode on, plus
                // conventional Rx voice and QC_II signaling.
                if (csSystem != null
                    && parentObj.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.Value == (int)CnvPerRxOptionsRxVoiceSignMode.CONVENTIONAL
                    && sigSec.CnvPerSignalingSignalingType_A9129.Value == (int)CnvPerSignalingSignaling.QC_II
                    && csSystem.General.CnvSysGeneralSystemType_A13262.Value == (int)CnvSysGeneralSystemType.FM
                    && csSystem.QuikCallII.CnvSysQCIIDecodeValue == true) {
                    return true;
                }
                // Rule four accepts the list for any Rx voice type other than CONVENTIONAL,
                // whatever the signaling type.
                if (parentObj.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.Value != (int)CnvPerRxOptionsRxVoiceSignMode.CONVENTIONAL) {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        ///  OTA radio alias type Validity 
        /// </summary>
        /// <param name="self">self is feature</param>
        /// <param name="index">index value</param>
        /// <returns>return the OTARadAliasType Validity value</returns>
        internal static bool ConOTARadAliasTypeIsValid(IAcpFeatureSection self, int index) {
            ConventionalPersonality parentObj = self.Parent as ConventionalPersonality;
            ConventionalSystem.ConventionalSystem csSystem = parentObj.Signaling.CnvPerSignalingASTROSystem_A7498.ReferencedNode as ConventionalSystem.ConventionalSystem;
            // Choices 0 and 4 are always valid. Every other choice needs a referenced system,
            // ASTRO Tx voice and a system type other than LTR, so index 2 with ASTRO Tx on an LTR
            // system is invalid.
            if (index == 0 || index == 4) {
                return true;
            } else if (csSystem != null && parentObj.TxOptions.CnvPerTxOptionsTxVoiceSignalType_A9574.Value == (int)CnvPerTxOptionsTxVoiceSignMode.ASTRO &&
                (csSystem.General.CnvSysGeneralSystemType_A13262.Value != (int)CnvSysGeneralSystemType.LTR)) {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Applicability is read straight from the conventional RSSI display flag of the Features
        /// section. self must be that section, since the as-cast result is dereferenced without a
        /// check.
        /// </summary>
        internal static bool ConCnvRSSIDisplayIsEnabled(IAcpFeatureSection self) {
            return (self as Features).CnvPerFeaturesConvetionalRSSIDisplay_42785.Value;
        }

        /// <summary>
        /// CnvTimeOutTimer Validity value
        /// </summary>
        /// <param name="self">self is feature</param>
        /// <returns>return the CnvPerTxOptionsTimeOutTimersec Validity value</returns>
        internal static bool ConCnvTimeOutTimerValid(IAcpFeatureSection self) {
            TxOptions txOptInnSec = self as TxOptions;

            // For the radio whose model number equals this resource value, TIMEROFF and any timer
            // value above SEC30 are rejected.
            if ((SeldeTro.FeatureManager.GetFeature(FeatureId.RADIOPROPERTIES)[0] as RadioInformation.RadioInformation)
                .General.RadInfoGeneralModelNumber_A8539.Value == AcgResources.ID_H51VCH9PW7AN) {
                if (txOptInnSec.CnvPerTxOptionsTimeOutTimersec_A9378.Value == (int)CnvPerTxOptionsTxOptionsTimeOutTimer.TIMEROFF ||
                    txOptInnSec.CnvPerTxOptionsTimeOutTimersec_A9378.Value > (int)CnvPerTxOptionsTxOptionsTimeOutTimer.SEC30) {
                    return false;
                }
            }
            // NFPA radios also require the timer to lie within SEC10 to SEC120 inclusive. Both
            // rules are checked independently, so a radio matching both must satisfy both ranges.
            if (ConstraintHelper.UtilityMack.IsNFPARadio) {
                if (txOptInnSec.CnvPerTxOptionsTimeOutTimersec_A9378.Value < (int)CnvPerTxOptionsTxOptionsTimeOutTimer.SEC10 ||
                    txOptInnSec.CnvPerTxOptionsTimeOutTimersec_A9378.Value > (int)CnvPerTxOptionsTxOptionsTimeOutTimer.SEC120) {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Synchonized data in old list 
        /// for backward compatibility
        /// </summary>
        /// <param name="self">self is feature</param>
        /// <param name="task">is unod redo container</param>
        internal static void ConSynNewUserSelectablePLToOld(IAcpFeatureSection self, ContainerTask task) {
            // Nothing is synchronized while AppInfoManager reports DndOrImportOperation, so values
            // arriving that way are left as they are.
            if (!SeldeTro.AppInfoManager.DndOrImportOperation) {
                FrequencyOptionsInnerSection freqInnSection = self as FrequencyOptionsInnerSection;
                // Keeps the old boolean in step with the enhanced list: NONE forces it to false
                // and any other value forces it to true. A task is added only when the two
                // disagree, and the change goes into the caller's ContainerTask rather than being
                // written directly.
                if (freqInnSection.CnvPerConventionalChannelOptionsUserSelectablePLMPLEnhance_43029.Value == (int)CnvPerUserSelectablePLMPLValue.NONE &&
                    freqInnSection.CnvPerConventionalChannelOptionsUserSelectablePLMPL_A9606.Value == true) {
                    task.AddTask(new ModifyDataTask<bool>(freqInnSection.CnvPerConventionalChannelOptionsUserSelectablePLMPL_A9606, false));
                } else {
                    if (freqInnSection.CnvPerConventionalChannelOptionsUserSelectablePLMPLEnhance_43029.Value != (int)CnvPerUserSelectablePLMPLValue.NONE &&
                        freqInnSection.CnvPerConventionalChannelOptionsUserSelectablePLMPL_A9606.Value == false) {
                        task.AddTask(new ModifyDataTask<bool>(freqInnSection.CnvPerConventionalChannelOptionsUserSelectablePLMPL_A9606, true));
                    }
                }
            }
        }

        /// <summary>
        /// conIsNewUserSelectablePLMPLValid
        /// checks the new user selectable PL MPL
        /// </summary>
        /// <param name="self">The conventional personality</param>
        /// <param name="index">The index</param>
        /// <returns>whether the new user selectable PL MPL is valid</returns>
        internal static bool conIsNewUserSelectablePLMPLValid(IAcpFeatureSection self, int index) {
            // Reaches the personality by the same recset, parent section, parent path as
            // conIsDirectFreqEnAndMPLDisabled.
            ConventionalPersonality parentObj = self.ParentRecset.ParentSection.Parent as ConventionalPersonality;

            // Before deciding, every fast-scan list has the channel field of each of its entries
            // recalculated for visibility, then applicability, then validity, in that order. Scan
            // lists of other types are left untouched.
            ScanListRecset scanListRecset = FeatureManager.GetFeature(FeatureId.SCANLIST) as ScanListRecset;
            foreach (ScanList.ScanList scanList in scanListRecset) {
                if (scanList.General.ScanLstGeneralScanType_A9058.Value == ScanLstGeneralScanTypeIds.FAST_SCAN) {
                    // The channel entries of a scan list live in the embedded recset of its record
                    // at ScanListChannelIndex.
                    foreach (ScanList.ScanListInner scanListInner in (ScanListInnerRecset)scanList[ConstraintHelper.UtilityMack.ScanListChannelIndex].EmbeddedRecset) {
                        //fix DRD:a46156_Limit max number of scanchannels_25.0_EUC_phase2(4095 channel is not displayed, lead to channel is not applicable)
                        scanListInner.ScanListInnerSection.ScanLstScanListChannel_A7620.CalculateVisibility();
                        scanListInner.ScanListInnerSection.ScanLstScanListChannel_A7620.CalculateApplicability();
                        scanListInner.ScanListInnerSection.ScanLstScanListChannel_A7620.CalculateValidity();
                    }
                }
            }
            // With mixed vote scan enabled only index 0 is valid; otherwise every index is valid.
            return (parentObj.Features.CnvPerFeaturesMixedVoteScanEnable_A38723.Value) ? index == 0 : true;
        }

        /// <summary>
        /// OTARadioAliasUpdate Applicability value
        /// </summary>
        /// <param name="self">self is feature</param>
        /// <returns>return the CnvFeatOTARadAlias Applicability value</returns>
        internal static bool ConCnvPerOTARadioAliasUpdateEnableIsApp(IAcpFeatureSection self) {
            Features cnvPerFeaturesSec = self as Features;
            ConventionalPersonality parentObj = self.Parent as ConventionalPersonality;
            ConventionalSystem.ConventionalSystem csSystem = parentObj.Signaling.CnvPerSignalingASTROSystem_A7498.ReferencedNode as ConventionalSystem.ConventionalSystem;
            // Applicable only when all four conditions hold: radio alias enabled radio-wide, Rx
            // voice not CONVENTIONAL, OTA alias type not NONE, and a referenced system of type
            // LTR. A missing system makes the result false before its type is read.
            return cnvPerFeaturesSec.RefRadioWide.UserInformationAndPasswords.RadWideUserInformationandPasswordsRadioAliasEnable_A8830.Value == true
                && parentObj.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.Value != (int)CnvPerRxOptionsRxVoiceSignMode.CONVENTIONAL
                && cnvPerFeaturesSec.CnvPerFeaturesOTARadioAliasType_42784.Value != CnvPerFeaturesOTARadioAliasType.NONE
                && csSystem != null && csSystem.General.CnvSysGeneralSystemType_A13262.Value == (int)CnvSysGeneralSystemType.LTR;
        }

        /// <summary>
        ///  RAC
        /// </summary>
        /// <param name="self">self is feature</param>
        /// <param name="index">index value</param>
        /// <returns>returns whether the selection is valid</returns>
        internal static bool conRabBtnIsNoneOrSingletoneOrDtmfOrMdcAndCnvPerIsMDC(IAcpFeatureSection self, int index) {
            RAC rac = self as RAC;

            ConventionalPersonality parentObj = self.Parent as ConventionalPersonality;
            ConventionalSystem.ConventionalSystem csSystem = parentObj.Signaling.CnvPerSignalingASTROSystem_A7498.ReferencedNode as ConventionalSystem.ConventionalSystem;
            // Any index other than 1 and 2, including 0, leaves the result false.
            bool returnValue = false;
            switch (index) {
                case 1:
                    // Choice 1 is allowed with QC_II signaling, or on a referenced LTR system when
                    // Rx voice is not CONVENTIONAL.
                    returnValue = ((CnvPerSignalingSignaling)parentObj.Signaling.CnvPerSignalingSignalingType_A9129.Value == (CnvPerSignalingSignaling.QC_II) ||
                        (csSystem != null && (CnvSysGeneralSystemType)csSystem.General.CnvSysGeneralSystemType_A13262.Value == (CnvSysGeneralSystemType.LTR) &&
                        (CnvPerRxOptionsRxVoiceSignMode)parentObj.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.Value != (CnvPerRxOptionsRxVoiceSignMode.CONVENTIONAL)));
                    break;
                case 2:
                    AcpRecRefField subDataFeaRecRef2 = rac.CnvPerRACToneSignalingSystem_A9392;
                    // Choice 2 needs a linked recset and a nonzero reference value pointing at a
                    // tone list of type MANUALDTMF.
                    if (subDataFeaRecRef2 != null && subDataFeaRecRef2.RefRecset != null && subDataFeaRecRef2.Value != 0) {
                        ToneSignalingList.ToneSignalingList toneSignalingListNode2 = subDataFeaRecRef2.ReferencedNode as ToneSignalingList.ToneSignalingList;
                        if (toneSignalingListNode2 != null) {
                            returnValue = toneSignalingListNode2.AstroAlertingToneListExpander.RadErgoAstroAlertingToneListType_A43068.Value == (int)RadErgoAstroAlertingToneListType.MANUALDTMF;
                        }
                    }
                    break;
            }
            return returnValue;
        }

        /// <summary>
        /// Constraint for Code1Url
        /// </summary>
        /// <param name="self">self is feature</param>
        internal static bool conCnvPerNotRxOnlyAndTXNonAstroAndRptrAccEnabledAndRAB1CodeSingletone(IAcpFeatureSection self) {
            RAC rac = self as RAC;
            ConventionalPersonality parentObj = self.Parent as ConventionalPersonality;
            // Four prerequisites must all hold: repeater access on, personality not receive-only,
            // conventional Tx voice, and code type 1 set to SINGLETONE. When they do, the result
            // is whether the referenced tone list is MANUALDTMF. Any failed prerequisite, null
            // reference or zero reference value gives false.
            if (rac.CnvPerRACRepeaterAccess_A8939.Value &&
                !parentObj.RxOptions.CnvPerRxOptionsReceiveOnlyPersonality_A8916.Value && (parentObj.TxOptions.CnvPerTxOptionsTxVoiceSignalType_A9574.Value == (int)CnvPerTxOptionsTxVoiceSignMode.CONVENTIONAL) &&
                             rac.CnvPerRACCodeType1_A7680.Value == (int)CnvPerRACCode.SINGLETONE) {
                AcpRecRefField subDataFeaRecRef = rac.CnvPerRACToneSignalingSystem_A9392;
                if (subDataFeaRecRef != null && subDataFeaRecRef.RefRecset != null && subDataFeaRecRef.Value != 0) {
                    ToneSignalingList.ToneSignalingList toneSignalingListNode = subDataFeaRecRef.ReferencedNode as ToneSignalingList.ToneSignalingList;
                    if (toneSignalingListNode != null) {
                        return toneSignalingListNode.AstroAlertingToneListExpander.RadErgoAstroAlertingToneListType_A43068.Value == (int)RadErgoAstroAlertingToneListType.MANUALDTMF;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Constraint for Code2Url
        /// </summary>
        /// <param name="self">self is feature</param>
        internal static bool conCnvPerNotRxOnlyAndTXNonAstroAndRptrAccEnabledAndTypeManualAndRAB2CodeSingletone(IAcpFeatureSection self) {
            RAC rac = self as RAC;
            ConventionalPersonality parentObj = self.Parent as ConventionalPersonality;

            // Uses the same chain as the Code1 constraint, but also requires access type MANUAL
            // and checks code type 2 instead of code type 1 for SINGLETONE.
            if (rac.CnvPerRACRepeaterAccess_A8939.Value && !parentObj.RxOptions.CnvPerRxOptionsReceiveOnlyPersonality_A8916.Value
                && parentObj.TxOptions.CnvPerTxOptionsTxVoiceSignalType_A9574.Value == (int)CnvPerTxOptionsTxVoiceSignMode.CONVENTIONAL
                && rac.CnvPerRACAccessType_A7388.Value == CnvPerRACType.MANUAL && rac.CnvPerRACCodeType2_A8817.Value == (int)CnvPerRACCode.SINGLETONE) {
                AcpRecRefField subDataFeaRecRef = rac.CnvPerRACToneSignalingSystem_A9392;
                if (subDataFeaRecRef != null && subDataFeaRecRef.RefRecset != null && subDataFeaRecRef.Value != 0) {
                    ToneSignalingList.ToneSignalingList toneSignalingListNode = subDataFeaRecRef.ReferencedNode as ToneSignalingList.ToneSignalingList;
                    if (toneSignalingListNode != null) {
                        return toneSignalingListNode.AstroAlertingToneListExpander.RadErgoAstroAlertingToneListType_A43068.Value == (int)RadErgoAstroAlertingToneListType.MANUALDTMF;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// ConSingletoneListSelection1Validity
        /// </summary>
        /// <param name="self">self is feature</param>
        /// <param name="index">index value</param>
        /// <returns>return the singletone list selection validity</returns>
        internal static bool ConSingletoneListSelection1Valid(IAcpFeatureSection self, int index) {
            RAC rac = self as RAC;
            AcpRecRefField csp_adjChannels = rac.CnvPerRACToneSignalingSystem_A9392;
            Pritatro.MackinawCPS.CoreFeatures.ToneSignalingList.ToneSignalingList tSignalingList = null;

            ConventionalPersonality parentObj = self.Parent as ConventionalPersonality;
            ConventionalSystem.ConventionalSystem csSystem = parentObj.Signaling.CnvPerSignalingASTROSystem_A7498.ReferencedNode as ConventionalSystem.ConventionalSystem;
            
            // Here the null-recset and negative-index checks run before the index 0 test. So,
            // unlike ConToneSignalingValid, index 0 is rejected when no recset is linked.
            if (csp_adjChannels.RefRecset == null || index < 0) {
                return false;
            }
            if (index == 0) {
                return true;
            }
            // Uses the same one-based mapping as ConToneSignalingValid, so index 1 on a one-based
            // reference reads position 0.
            if (csp_adjChannels.RefRecset.Count >= index) {
                if (csp_adjChannels.OneBased && index - 1 >= 0) {
                    index--;
                }
                tSignalingList = csp_adjChannels.RefRecset[index] as Pritatro.MackinawCPS.CoreFeatures.ToneSignalingList.ToneSignalingList;
            }
            // The expander is fetched through the record indexer at
            // AstroAlertingToneListExpanderIndex and cast, rather than through the named property
            // used elsewhere. A MANUALDTMF list is valid.
            if (tSignalingList != null && ((AstroAlertingToneListExpander)
                    tSignalingList[ConstraintHelper.UtilityMack.AstroAlertingToneListExpanderIndex]).RadErgoAstroAlertingToneListType_A43068.Value == (int)RadErgoAstroAlertingToneListType.MANUALDTMF) {
                return true;
            }
            // Failing that, any choice, including one past Count, is valid on a referenced LTR
            // system with non-conventional Rx voice.
            if (csSystem != null && csSystem.General.CnvSysGeneralSystemType_A13262.Value == (int)CnvSysGeneralSystemType.LTR &&
                parentObj.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.Value != (int)CnvPerRxOptionsRxVoiceSignMode.CONVENTIONAL) {
                return true;
            }
            return false;
        }

        /// <summary>
        /// conSingletoneListSelectionAppliable
        /// </summary>
        /// <param name="self">self is feature</param>
        /// <returns>return the singletone list selection applicability</returns>
        internal static bool conSingletoneListSelectionApplicable(IAcpFeatureSection self) {
            RAC rac = self as RAC;
            ConventionalPersonality parentObj = self.Parent as ConventionalPersonality;
            // Applicability uses the first three prerequisites of the Code1 and Code2 constraints:
            // repeater access on, not receive-only, and conventional Tx voice.
            return (rac.CnvPerRACRepeaterAccess_A8939.Value && !parentObj.RxOptions.CnvPerRxOptionsReceiveOnlyPersonality_A8916.Value
                && parentObj.TxOptions.CnvPerTxOptionsTxVoiceSignalType_A9574.Value == (int)CnvPerTxOptionsTxVoiceSignMode.CONVENTIONAL);
        }

        /// <summary>
        /// ConSingletoneAliasSelection1Validity
        /// </summary>
        /// <param name="self">self is feature</param>
        /// <param name="index">index value</param>
        /// <returns>return the singletone alias selection validity</returns>
        internal static bool ConSingletoneAliasSelection1Valid(IAcpFeatureSection self, int index) {
            RAC rac = self as RAC;
            AcpRecRefField csp_adjChannelSingletone = rac.CnvPerRACSingletone_A43072;
            ConventionalPersonality parentObj = self.Parent as ConventionalPersonality;
            ConventionalSystem.ConventionalSystem csSystem = parentObj.Signaling.CnvPerSignalingASTROSystem_A7498.ReferencedNode as ConventionalSystem.ConventionalSystem;
            // On a referenced LTR system with non-conventional Rx voice every index is accepted,
            // even a negative or INVALID one, because this check runs first.
            if (csSystem != null && csSystem.General.CnvSysGeneralSystemType_A13262.Value == (int)CnvSysGeneralSystemType.LTR &&
                parentObj.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.Value != (int)CnvPerRxOptionsRxVoiceSignMode.CONVENTIONAL) {
                return true;
            }
            // Otherwise the choice needs a linked recset and an index that is neither negative nor
            // SEARCHHIT.INVALID. The index is never compared with Count.
            if (csp_adjChannelSingletone.RefRecset == null || index < 0 || index == (int)SEARCHHIT.INVALID) {
                return false;
            }
            return true;
        }

        /// <summary>
        /// ConSingletoneAliasSelection2Validity
        /// </summary>
        /// <param name="self">self is feature</param>
        /// <param name="index">index value</param>
        /// <returns>return the singletone alias selection validity</returns>
        internal static bool ConSingletoneAliasSelection2Valid(IAcpFeatureSection self, int index) {
            RAC rac = self as RAC;
            // Mirrors ConSingletoneAliasSelection1Valid but reads the second singletone reference
            // field.
            AcpRecRefField csp_adjChannelSingletone = rac.CnvPerRACSingletone_A43073;
            ConventionalPersonality parentObj = self.Parent as ConventionalPersonality;
            ConventionalSystem.ConventionalSystem csSystem = parentObj.Signaling.CnvPerSignalingASTROSystem_A7498.ReferencedNode as ConventionalSystem.ConventionalSystem;
            if (csSystem != null && csSystem.General.CnvSysGeneralSystemType_A13262.Value == (int)CnvSysGeneralSystemType.LTR &&
                 parentObj.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.Value != (int)CnvPerRxOptionsRxVoiceSignMode.CONVENTIONAL) {
                return true;
            }
            if (csp_adjChannelSingletone.RefRecset == null || index < 0 || index == (int)SEARCHHIT.INVALID) {
                return false;
            }
            return true;
        }

        /// <summary>
        /// This constraint is used for frequency editable by applicablity for replicated data
        /// </summary>
        /// <param name="self">self is inner section frequency option</param>
        /// <returns>returns true/false</returns>
        internal static bool ConCnvPerFreqOptionEditabilityByZoneClone(IAcpFeatureSection self) {
            // Climbs Parent twice, then to the recset's parent section and its parent, to reach
            // the personality. If the result is not a personality, editing stays allowed.
            ConventionalPersonality cnvper = self.Parent.Parent.ParentSection.Parent as ConventionalPersonality;
            // A personality carrying the Replicated permission makes the frequency options
            // read-only; any other personality stays editable.
            if (cnvper != null && Permission.Have(Permissions.Replicated, cnvper.Permissions)) {
                return false;
            }
            return true;
        }

        /// <summary>
        /// This constraint is used for fields editable by zoneclone
        /// </summary>
        /// <param name="self">self inner section</param>
        /// <returns>true/false</returns>
        public static bool ConCnvPerFieldsEditabilityByZoneClone(IAcpFeatureSection self) {
            // Applies the same Replicated-permission rule to sections that are direct children of
            // the personality.
            ConventionalPersonality cnvper = self.Parent as ConventionalPersonality;
            if (cnvper != null && Permission.Have(Permissions.Replicated, cnvper.Permissions)) {
                return false;
            }
            return true;
        }

        /// <summary>
        /// This constraint is used to return secure key selection applicability.
        /// return true if rx only strapping is selected with an operational secure configuration
        /// </summary>
        /// <param name="self">self is feature</param>
        /// <returns>return true if secure is operational for the rx only strapping, else false</returns>
        internal static bool ConCnvPerSecureKeySelectionApp(IAcpFeatureSection self) {
            Secure sec = self as Secure;
            SecureWide.SecureWide tmpSecureWide = sec.RefSecureWide;
            ConventionalPersonality cnvPer = self.Parent as ConventionalPersonality;

            bool secureIsOperational = false;
            // The secure operation check is computed up front and used only inside the gate below.
            bool isSecureHardOrySoftAlgoSelected = IsSecureOperationHardwareOrSoftwareWithAESorDES(tmpSecureWide);

            ConventionalSystem.ConventionalSystem convSystem = cnvPer.Signaling.CnvPerSignalingASTROSystem_A7498.ReferencedNode as ConventionalSystem.ConventionalSystem;

            // The gate requires strapping set to RXONLY, a qualifying secure operation, a
            // referenced system, non-conventional Rx voice and a system type other than LTR.
            // Failing any of these leaves the result false.
            if ((sec.CnvPerSecureSecureClearStrapping2_A9091.Value == SecureList.RXONLY &&
                isSecureHardOrySoftAlgoSelected) &&
                (convSystem != null &&
                cnvPer.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.Value != (int)CnvPerRxOptionsRxVoiceSignMode.CONVENTIONAL
                && convSystem.General.CnvSysGeneralSystemType_A13262.Value != (int)CnvSysGeneralSystemType.LTR)) {
                // With tactical inhibit enabled radio-wide, passing the gate is enough.
                if (sec.RefRadioWide.UserInformationAndPasswords.RadWideUserInformationAndPasswordsTacticalInhibitEnable_A34405.Value) {
                    secureIsOperational = true;
                } else {
                    // Without tactical inhibit, the system's data profile must exist, be TYPE1 or
                    // TYPE2, and have terminal data on. For example, a TYPE2 profile with terminal
                    // data off keeps the result false.
                    DataProfiles.DataProfiles rpSysDataProfile = convSystem.General.CnvSysGeneralDataProfileSelection_A13266.ReferencedNode as DataProfiles.DataProfiles;
                    if (rpSysDataProfile != null && (rpSysDataProfile.General.DataProfGeneralDataProfileType_A21320.Value == (int)DataProfGeneralDataProfileType.TYPE1 ||
                        rpSysDataProfile.General.DataProfGeneralDataProfileType_A21320.Value == (int)DataProfGeneralDataProfileType.TYPE2
                        ) && rpSysDataProfile.Features.DataProfFeaturesTerminalData_A9288.Value == true) {
                        secureIsOperational = true;
                    }
                }
            }
            // ConDependOnAstroOTARAndSecure runs on every evaluation, whichever branch was taken,
            // before the computed result is returned.
            ConDependOnAstroOTARAndSecure(self);
            return secureIsOperational;
        }


        /// <summary>
        /// This methodis used to return hard and softwareand algorithm value.
        /// </summary>
        /// <param name="tmpSecureWide">secure wide object</param>
        /// <returns>returns hard and softwareand algorithm value</returns>
        private static bool IsSecureOperationHardwareOrSoftwareWithAESorDES(SecureWide.SecureWide tmpSecureWide) {
            // Hardware with algorithm qualifies on its own, while software with algorithm
            // qualifies only if AES or DES is enabled. Any other secure operation value gives
            // false.
            return tmpSecureWide.General.SecWideGeneralSecureOperation_A9067.Value == SecureWideSecureOperation.HARDWAREANDALGORITHM ||
                (tmpSecureWide.General.SecWideGeneralSecureOperation_A9067.Value == SecureWideSecureOperation.SOFTWAREWITHALGORITHM
                && (tmpSecureWide.General.SecureWideAESAlgorithmEnable_43201.Value || tmpSecureWide.General.SecureWideDESAlgorithmEnable_43744.Value)
                );
        }

        /// <summary>
        /// This constraint is used to return the RF AGC option validity.
        /// return false for the smart option if MaxBroadbandProtection is true, else return true
        /// </summary>
        /// <param name="self">self is feature</param>
        /// <param name="index">index value</param>
        /// <returns>return false for the smart option if MaxBroadbandProtection is true, else return true</returns>
        public static bool ConAdvancedRFAGCSmartOptionValid(IAcpFeatureSection self, int index) {
            ConventionalPersonality currentCnvPer = self.Parent as ConventionalPersonality;
            // The rule is skipped when UtilityMack.IsMahaloVHFRadio is true, and every choice is
            // then valid.
            if (!ConstraintHelper.UtilityMack.IsMahaloVHFRadio) {
                // Choice 3 is rejected while broadband protection is on; every other choice
                // passes.
                if (index == 3 && currentCnvPer.Advanced.CnvPerAdvanceBroadbandProtectionValue == true) {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// This constraint is used to return applicability.
        /// return false if smart option is selected and MaxBroadbandProtection is false else return true
        /// </summary>
        /// <param name="self">self is feature</param>
        /// <returns>return false if smart option is selected and MaxBroadbandProtection is false else return true</returns>
        public static bool ConAdvancedSmartRFAGCOptionApplicable(IAcpFeatureSection self) {
            ConventionalPersonality currentCnvPer = self.Parent as ConventionalPersonality;
            if (!ConstraintHelper.UtilityMack.IsMahaloVHFRadio) {
                // Not applicable when the AGC value is SMARTOPTION and broadband protection is
                // off. With protection on, or with any other AGC value, it is applicable.
                if ((int)CnvPerAdvanced_AdvancedRFAGC.SMARTOPTION == currentCnvPer.Advanced.CnvPerAdvancedAdvancedRFAGC_A7408.Value && !currentCnvPer.Advanced.CnvPerAdvanceBroadbandProtectionValue) {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// This constraint is used to return validity.
        /// return false if MaxBroadbandProtection is true and smart option is selected else return true
        /// </summary>
        /// <param name="self">self is feature</param>
        /// <returns>return false if MaxBroadbandProtection is true and smart option is selected else return true</returns>
        public static bool ConAdvancedBroadbandProtectionValid(IAcpFeatureSection self) {
            ConventionalPersonality currentCnvPer = self.Parent as ConventionalPersonality;
            if (!ConstraintHelper.UtilityMack.IsMahaloVHFRadio) {
                // Broadband protection is invalid when it is on while the AGC value is
                // SMARTOPTION. The other two AGC callbacks also examine this pairing.
                if (currentCnvPer.Advanced.CnvPerAdvanceBroadbandProtectionValue
                    && (int)CnvPerAdvanced_AdvancedRFAGC.SMARTOPTION == currentCnvPer.Advanced.CnvPerAdvancedAdvancedRFAGC_A7408.Value) {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Hazard zone mode is checked only on NFPA radios whose personality has the hazard zone
        /// flag on, and in every other case it is valid. When checked, the ASTRO system must be
        /// referenced and its emergency profile selection must hold a nonzero value. In addition,
        /// either Rx and Tx voice must both be ASTRO, or an incident signaling type other than NONE
        /// must be set. For example, ASTRO Rx with conventional Tx, no incident signaling and a
        /// selected emergency profile is invalid.
        /// </summary>
        internal static bool ConCnvPerFeaturesHazardZoneModePersonalityIsValid(IAcpFeatureSection self) {
            bool returnValue = true;
            if (!ConstraintHelper.UtilityMack.IsNFPARadio) {
                return returnValue;
            }
            ConventionalPersonality parentObj = self.Parent as ConventionalPersonality;

            if (!parentObj.Features.CnvPerFeaturesHazardZoneModePersonality.Value) {
                return returnValue;
            }
            ConventionalSystem.ConventionalSystem conSys = parentObj.Signaling.CnvPerSignalingASTROSystem_A7498.ReferencedNode as ConventionalSystem.ConventionalSystem;
            // A hazard zone personality with no referenced system is invalid.
            if (conSys == null) {
                return false;
            }
            AcpRecRefField emergencyProfileSelection = conSys.General.CnvSysGeneralEmergencyProfileSelection_A19421;
            // A missing field and a zero value both count as no emergency profile selection.
            bool b_EM_ProfileSelect = emergencyProfileSelection != null && emergencyProfileSelection.Value != 0;

            bool condition_Personality_Type_is_Multiple = (parentObj.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.Value == (int)CnvPerRxOptionsRxVoiceSignMode.ASTRO && parentObj.TxOptions.CnvPerTxOptionsTxVoiceSignalType_A9574.Value == (int)CnvPerTxOptionsTxVoiceSignMode.ASTRO);

            bool condition_Incident_Signaling_Type_Present = (parentObj.Features.ConPerFeatureIncidentSignalingType_A41507.Value != ConPerFeatureIncidentSignalingType.NONE);
            bool personality_Type_Valid_Condition = condition_Personality_Type_is_Multiple
                || condition_Incident_Signaling_Type_Present;
            return b_EM_ProfileSelect && personality_Type_Valid_Condition;
        }

        /// <summary>
        /// conCnvPerRxOptionsConcurrentRXEnableApplicable
        /// </summary>
        /// <param name="self">self is feature</param>
        /// <returns>return the concurrent rx applicability</returns>
        internal static bool conCnvPerRxOptionsConcurrentRXEnableApplicable(IAcpFeatureSection self) {
            RxOptions rxOpt = self as RxOptions;
            AcpListField rxOptAcpListField = rxOpt.CnvPerRxOptionsRxVoiceSignalType_A9044;
            // Applicable when the radio-wide multiple conversation field converts to true through
            // the explicit bool cast, and Rx voice is anything but ASTRO.
            return (bool)(rxOpt.RefRadioWide.DigitalAudioOptions.RadWideLabtoolMultipleConversationDisable_A19552) && !((rxOptAcpListField.Value == (int)CnvPerRxOptionsRxVoiceSignMode.ASTRO));
        }

        /// <summary>
        /// CnvPerFeaturesPoliteDVRSInboundPTTRequestApplicable
        /// </summary>
        /// <param name="self">self is feature</param>
        /// <returns>return the polite DVRS inbound PTT request applicability</returns>
        internal static bool CnvPerFeaturesPoliteDVRSInboundPTTRequestApplicable(IAcpFeatureSection self) {
            ConventionalPersonality currentCnvPer = self.Parent as ConventionalPersonality;
            // Without a parent personality the feature is not applicable.
            if (currentCnvPer != null) {
                ConventionalSystem.ConventionalSystem cnvSys = currentCnvPer?.Signaling.CnvPerSignalingASTROSystem_A7498.ReferencedNode as ConventionalSystem.ConventionalSystem;
                AcpListField cnvPerRxOptionsRxVoiceSignalType_A9044 = currentCnvPer.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044;
                // Applicable only on a referenced LTR system with ASTRO Rx voice.
                return cnvSys != null && cnvSys.General.CnvSysGeneralSystemType_A13262.Value == (int)CnvSysGeneralSystemType.LTR && cnvPerRxOptionsRxVoiceSignalType_A9044 != null &&
                        cnvPerRxOptionsRxVoiceSignalType_A9044.Value == (int)CnvPerRxOptionsRxVoiceSignMode.ASTRO;
            }
            return false;
        }
    }
}
