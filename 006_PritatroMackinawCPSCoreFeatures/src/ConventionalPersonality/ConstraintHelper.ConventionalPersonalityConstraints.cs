/*
 * Holds static boolean checks that each take a feature section, cast it to the section type it
 * expects, and read list, boolean and record-reference fields. They read that section, its parent
 * conventional personality, records it references, and radio-wide features that
 * FeatureManager.GetFeature fetches by numeric id. Most checks only read, but two write: the
 * abbreviated one-touch alias check fills an empty alias, and the OTAR check recalculates a
 * field's validity first. The four direct-frequency checks begin with the same scan of zone
 * channel assignments. That scan returns false early when cloning rules apply, before any
 * talkaround logic runs.
 */
using System;
using AcpBusinessLayer;
using SeldeTro;
using Pritatro.MackinawCPS.CoreFeatures.DataProfiles;
using Pritatro.MackinawCPS.CoreFeatures.DVRSProfiles;
using Pritatro.MackinawCPS.CoreFeatures.DVRSWide;
using Pritatro.MackinawCPS.CoreFeatures.RadioWide;
using Pritatro.MackinawCPS.CoreFeatures.SecureWide;
using Pritatro.MackinawCPS.CoreFeatures.ToneSignalingList;
using Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment;
using Pritatro.MackinawCPS.CoreFeatures.ConventionalSystem;

namespace Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality
{
    public static partial class ConventionalPersonalityConstraints
    {
        /// <summary>
        /// Picks a rule from the one-touch feature list value and checks the index field against
        /// it. Values 38, 109, 110 and 153 accept any index. Values 32, 36, 37, 43 and 44 need the
        /// index to point inside some list. Any other feature value falls through to false.
        /// </summary>
        public static bool conIsCnvOneTouchIndexValid(IAcpFeatureSection self)
        {
            // The section must be a one-touch inner section whose recset sits inside a
            // conventional personality; the 36/37 branch climbs to that personality.
            OneTouchInnerSection CulInnerSec = self as OneTouchInnerSection;
            AcpListField FeatureField = CulInnerSec.CnvPerOneTouchFeature_A19662;
            AcpSimpleRangeField IndexField = CulInnerSec.CnvPerOneTouchIndex_A19663;

            if (FeatureField.Value == 38 || FeatureField.Value == 109 || FeatureField.Value == 110 || FeatureField.Value == 153)
            {
                return true;
            }
            else if (FeatureField.Value == 32)
            {
                // Index must be 1..100 and also no larger than the count of records in the section
                // reached through feature 2220.
                if (IndexField.Value > 0 && IndexField.Value <= 100)
                {
                    IAcpFeatureSection voltagetable = FeatureManager.GetFeature(2220)[0][10427];
                    // The index is one-based, so with 4 records an index of 4 passes and 5 fails.
                    if (IndexField.Value <= voltagetable.EmbeddedRecset.Count)
                    {
                        return true;
                    }
                }
            }
            else if (FeatureField.Value == 36 || FeatureField.Value == 37)
            {
                if (IndexField.Value > 0 && IndexField.Value <= 100)
                {
                    // The personality owns both hot-list references; which one is checked depends
                    // on its transmit voice signal type.
                    ConventionalPersonality ConvPer = self.ParentRecset.ParentSection.Parent as ConventionalPersonality;
                    AcpListField TxVsType = ConvPer.TxOptions.CnvPerTxOptionsTxVoiceSignalType_A9574;
                    AcpRecRefField AstroHotList = ConvPer.ASTROCall.CnvPerASTROCallASTROCallHotList_A7488;
                    AcpRecRefField NonAstroHotList = ConvPer.NonASTROCall.CnvPerLabtoolAnalogHotListItemID_A21918;
                    if (TxVsType.Value == 1)// ASTRO
                    {
                        // With no hot list referenced, count is -1, and since the index is at
                        // least 1 the comparison fails.
                        int count = AstroHotList.ReferencedNode != null ? AstroHotList.ReferencedNode[10417].EmbeddedRecset.Count : -1;
                        return count >= IndexField.Value;
                    }
                    else if (TxVsType.Value == 0)//Non-Astro
                    {
                        int count = NonAstroHotList.ReferencedNode != null ? NonAstroHotList.ReferencedNode[10419].EmbeddedRecset.Count : -1;
                        // Transmit voice signal types other than 0 or 1 skip both branches and end
                        // in the final false.
                        return count >= IndexField.Value;
                    }
                }
            }

            else if (FeatureField.Value is 43 && IndexField.Value > 0)
            {
                IAcpFeatureSection scanlist = FeatureManager.GetFeature(2007)[0][10014];
                // Index minus one is compared as a zero-based position: with 3 scan list records,
                // indexes 1 to 3 pass and 4 fails. Unlike the 32 branch, there is no upper cap of
                // 100.
                if (IndexField.Value - 1 < scanlist.EmbeddedRecset.Count)
                {
                    return true;
                }
            }
            else if (FeatureField.Value is 44 && IndexField.Value > 0)
            {
                IAcpFeatureSection quicklist = FeatureManager.GetFeature(2007)[0][10012];
                // Same zero-based test as the scan list branch, against the records under section
                // 10012 of feature 2007.
                if (IndexField.Value - 1 < quicklist.EmbeddedRecset.Count)
                {
                    return true;
                }
            }

            // Reached for unknown feature values, indexes out of range, and the 36/37 case when
            // the voice signal type is neither 0 nor 1.
            return false;
        }



        /// <summary>
        /// Used as a check, but its main effect is to fill an empty abbreviated alias with the
        /// record's one-based position.
        /// </summary>
        public static bool conIsCnvOneTouchAbbrvivateOenTouchInvalid(IAcpFeatureSection self)
        {
            OneTouchInnerSection CulInnerSec = self as OneTouchInnerSection;
            // IndexOf gives the zero-based position of this record in its recset; adding 1 makes
            // the third record produce "3".
            int ThisIndex = CulInnerSec.ParentRecset.IndexOf(self.Parent) + 1;
            AcpField<String> AbbrviateOneTouch = CulInnerSec.CnvPerOneTouchAbbreviatedOneTouchAlias_A19664;

            // Only an empty string is replaced; a null alias is left as it is.
            if (AbbrviateOneTouch.Value != null && AbbrviateOneTouch.Value.Length <= 0)
            {
                AbbrviateOneTouch.SetValue(ThisIndex.ToString());
            }

            return CulInnerSec.CnvPerOneTouchAbbreviatedOneTouchAlias_A19664 == AbbrviateOneTouch;
        }


        /// <summary>
        /// True when either analog flat audio or analog wideband data is on in the Advanced
        /// section.
        /// </summary>
        internal static bool ConAnalogFlatAudioIsEnabled(IAcpFeatureSection self)
        {
            Advanced advanced = self as Advanced;
            return advanced.CnvPerAdvancedAnalogFlatAudio_A7443.Value || advanced.CnvPerAdvancedAnalogWidebandData_A1994.Value;
        }

        /// <summary>
        /// Returns true straight away when analog wideband data is off. When it is on, every one of
        /// the later conditions must hold or the result is false. The conditions cover the
        /// personality's signaling, RX type, secure strapping, scan list and flat audio. They also
        /// cover DVRS hardware, Bluetooth and secure operation from the wide features.
        /// </summary>
        internal static bool ConAnalogWidebandDataIsEnable(IAcpFeatureSection self)
        {
            Advanced advanced = self as Advanced;
            // Secure-wide and radio-wide are fetched as the first record of features 2021 and
            // 2045.
            IAcpFeatureNode fs = FeatureManager.GetFeature(2021)[0];
            SecureWide.SecureWide sw = fs as SecureWide.SecureWide;
            IAcpFeatureNode fsRW = FeatureManager.GetFeature(2045)[0];
            RadioWide.RadioWide rw = fsRW as RadioWide.RadioWide;
            ConventionalPersonality cp = self.Parent as ConventionalPersonality;

            if (!cp.Advanced.CnvPerAdvancedAnalogWidebandData_A1994.Value)
                return true;

            if (cp.Signaling.CnvPerSignalingSignalingType_A9129.Value != 0) 
                return false;

            if (cp.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.Value != 0)
                return false;

            if (cp.Secure.CnvPerSecureSecureClearStrapping1_A9090.Value != 0)
                return false;

            if (cp.Features.CnvPerLabtoolScanListSelection_A9054.Value != 0)
                return false;

            // Flat audio and wideband data together fail here, while ConAnalogFlatAudioIsEnabled
            // accepts either one alone.
            if (cp.Advanced.CnvPerAdvancedAnalogFlatAudio_A7443.Value)
                return false;

            if (advanced.RefDVRSWide.General.RadErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911.Value)
                return false;

            if (rw.Bluetooth.RadWideBluetoothBluetoothEnable_A37028.Value)
                return false;

            // Secure operation is allowed only when the radio-wide analog wideband data PCI bit is
            // also set.
            if (sw.General.SecWideGeneralSecureOperation_A9067.Value != 0 && !rw.Labtool.RadWideLabtoolAnalogWideBandDataPCIBit_44885.Value)
                return false;

            return true;
        }

        /// <summary>
        /// The index selects the rule, and any index other than 0, 1 or 2 gives false.
        /// </summary>
        internal static bool conRab2BtnIsNoneOrSingletoneOrDtmfOrMdcAndCnvPerIsMDC(IAcpFeatureSection self, int index)
        {
            RAC rac = self as RAC;
            ConventionalPersonality cp = self.Parent as ConventionalPersonality;
            // cs is null when the personality references no ASTRO system or the node is not a
            // conventional system; only case 1 reads it and it guards for null.
            ConventionalSystem.ConventionalSystem cs = cp.Signaling.CnvPerSignalingASTROSystem_A7498.ReferencedNode as ConventionalSystem.ConventionalSystem;
            bool ret = false;
            switch (index)
            {
                case 0:
                    ret = true;
                    break;
                // Needs a tone signaling system that is referenced, non-zero and resolves to a
                // ToneSignalingList. That list's ASTRO alerting tone list type must then be 0.
                case 2: 
                    AcpRecRefField ToneSighalingSystem = rac.CnvPerRACToneSignalingSystem_A9392;
                    if (ToneSighalingSystem != null && ToneSighalingSystem.RefRecset != null && ToneSighalingSystem.Value != 0)
                    {
                        ToneSignalingList.ToneSignalingList tsl = ToneSighalingSystem.ReferencedNode as ToneSignalingList.ToneSignalingList;
                        if (tsl != null)
                        {
                            ret = tsl.AstroAlertingToneListExpander.RadErgoAstroAlertingToneListType_A43068.Value == 0;
                        }
                    }                       
                    break;
                case 1:
                    // Passes on signaling type 4 alone. It also passes when the referenced system
                    // has type 2 and the RX voice signal type is non-zero.
                    ret = cp.Signaling.CnvPerSignalingSignalingType_A9129.Value == 4 || (cs != null && cs.General.CnvSysGeneralSystemType_A13262.Value == 2 && cp.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.Value != 0);
                    break;
            }
            return ret;
        }

        /// <summary>
        /// All six terms must hold. Repeater access is on, the personality is not receive-only, TX
        /// voice type is 0 and signaling type is 4. The access type must be 0 and code type 2 must
        /// be 1.
        /// </summary>
        internal static bool conCnvPerNotRxOnlyAndTXNonAstroAndRptrAccEnabledAndTypeManualAndRAB2CodeMDC(IAcpFeatureSection self)
        {
            RAC rac = self as RAC;
            ConventionalPersonality cp = self.Parent as ConventionalPersonality;

            return rac.CnvPerRACRepeaterAccess_A8939.Value && !(cp.RxOptions.CnvPerRxOptionsReceiveOnlyPersonality_A8916.Value) &&
                cp.TxOptions.CnvPerTxOptionsTxVoiceSignalType_A9574.Value == 0 && 
                cp.Signaling.CnvPerSignalingSignalingType_A9129.Value == 4 && rac.CnvPerRACAccessType_A7388.Value == 0 && rac.CnvPerRACCodeType2_A8817.Value == 1;
        }


        /// <summary>
        /// Same terms as the RAB2 check above, but without the access type condition and with code
        /// type 1 tested instead of code type 2.
        /// </summary>
        internal static bool conCnvPerNotRxOnlyAndTXNonAstroAndRptrAccEnabledAndRAB1CodeMDC(IAcpFeatureSection self)
        {
            RAC rac = self as RAC;
            ConventionalPersonality cp = self.Parent as ConventionalPersonality;

            return rac.CnvPerRACRepeaterAccess_A8939.Value && !(cp.RxOptions.CnvPerRxOptionsReceiveOnlyPersonality_A8916.Value) &&
                cp.TxOptions.CnvPerTxOptionsTxVoiceSignalType_A9574.Value == 0 && 
                cp.Signaling.CnvPerSignalingSignalingType_A9129.Value == 4 &&  rac.CnvPerRACCodeType1_A7680.Value == 1;
        }

        internal static bool conSquelchPerPerIsEn(IAcpFeatureSection self)
        {
            RxOptions rxOptions = self as RxOptions;

            // False only for a mobile radio whose conventional-wide squelch-per-personality flag
            // is off; every non-mobile radio passes.
            return !(ConstraintHelper.UtilityMack.IsMobile() && !rxOptions.RefConventionalWide.General.CnvWideGeneralSquelchPerPersonality_A19313.Value);
        }

        /// <summary>
        /// cond3 is true only when the ASTRO system reference is set, resolves to a conventional
        /// system, and that system selects a data profile. Only then can clear strapping 2 carry
        /// the result. isDataProfileRefed starts true and turns false if the profile node is
        /// missing or its terminal data flag is off.
        /// </summary>
        internal static bool conCnvperNotNonAstroAndSecureHardwareAndTalkgroupStrappedNotClear(IAcpFeatureSection self)
        {
            Secure secure = self as Secure;
            ConventionalPersonality cp = self.Parent as ConventionalPersonality;

            AcpListField cpRxVoiceSignalType = cp.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044;
            AcpListField securewideOperation = secure.RefSecureWide.General.SecWideGeneralSecureOperation_A9067;
            AcpListField secureVoiceSignalType = secure.CnvPerSecureSecureVoiceSignalType_A9086;
            AcpField<bool> ASTROTalkGroupEnable = cp.ASTROTalkgroup.CnvPerASTROTalkgroupOptionsTalkGroupEnable_A9272;
            AcpListField secureClearStrapping1 = secure.CnvPerSecureSecureClearStrapping1_A9090;

            AcpRecRefField astroSystem = cp.Signaling.CnvPerSignalingASTROSystem_A7498;
            bool isDataProfileRefed = true;
            bool cond3 = false;

            // A zero reference value means no ASTRO system is chosen.
            if (astroSystem.Value == 0)
            {
                cond3 = false;
            }
            else
            {
                ConventionalSystem.ConventionalSystem ConvSys = astroSystem.ReferencedNode as ConventionalSystem.ConventionalSystem;
                if (ConvSys != null)
                {
                    AcpRecRefField DataProfileRecRef = ConvSys.General.CnvSysGeneralDataProfileSelection_A13266;
                    // check if referenced data profile is empty. If we get zero out from RecRef, data profile is not configured for this system
                    if (DataProfileRecRef.Value == 0)
                    {
                        cond3 = false;
                    }
                    else
                    {
                        cond3 = true;
                        DataProfiles.DataProfiles DataProfile = DataProfileRecRef.ReferencedNode as DataProfiles.DataProfiles;
                        isDataProfileRefed = DataProfile != null ? true : false;

                        // check if referenced data profile is present in factory and that its terminal data PCI is enabled
                        if (isDataProfileRefed)
                            isDataProfileRefed = DataProfile.Features.DataProfFeaturesTerminalData_A9288.Value;
                    }
                }
                else
                {
                    cond3 = false;
                }
            }

            // Example with cond3 true: RX type 1, secure operation 1, secure voice type 0 and
            // strapping 1 at 0. The result then rests on the data profile flag and strapping 2
            // being non-zero. With cond3 false the same settings give false.
            if (cond3)
            {
                if (cpRxVoiceSignalType.Value != 0 && securewideOperation.Value == 1)
                {
                    // When secure voice type 1 with talkgroup enabled, or a non-zero strapping 1,
                    // already qualifies, the result is true without looking at the data profile.
                    if (!(secureVoiceSignalType.Value == 1 && ASTROTalkGroupEnable.Value) && secureClearStrapping1.Value == 0)
                    {
                        return isDataProfileRefed && secure.CnvPerSecureSecureClearStrapping2_A9091.Value != 0;
                    }
                    else
                    {
                        return true;
                    }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                // Without a configured data profile, only the talkgroup test or strapping 1 can
                // satisfy the check. Strapping 2 is ignored here.
                return (cpRxVoiceSignalType.Value != 0 && securewideOperation.Value == 1) &&
                        (secureVoiceSignalType.Value == 1 && ASTROTalkGroupEnable.Value || secureClearStrapping1.Value != 0);
            }
        }

        /// <summary>
        /// Needs strapping 2 equal to 1, a non-zero RX voice type, and a usable data profile on the
        /// referenced system. The secure-wide helper must also accept the operation. The helper is
        /// only called when the earlier terms are true.
        /// </summary>
        internal static bool conSecureHardwareAndCnvPerDataEnabledAndStrappedSecure(IAcpFeatureSection self)
        {
            Secure secure = self as Secure;
            ConventionalPersonality cp = self.Parent as ConventionalPersonality;
            AcpListField securewideOperation = secure.RefSecureWide.General.SecWideGeneralSecureOperation_A9067;
            AcpRecRefField astroSystem = cp.Signaling.CnvPerSignalingASTROSystem_A7498;
            bool cond3 = false;

            if (astroSystem.Value == 0)
            {
                cond3 = false;
            }
            else
            {
                ConventionalSystem.ConventionalSystem ConvSys = astroSystem.ReferencedNode as ConventionalSystem.ConventionalSystem;
                if (ConvSys != null)
                {
                    AcpRecRefField DataProfileRecRef = ConvSys.General.CnvSysGeneralDataProfileSelection_A13266;
                    // check if referenced data profile is empty. If we get zero out from RecRef, data profile is not configured for this system
                    if (DataProfileRecRef.Value == 0 || ConvSys.General.CnvSysGeneralSystemType_A13262.Value == 2)
                    {
                        cond3 = false;
                    }
                    else
                    {
                        DataProfiles.DataProfiles DataProfile = DataProfileRecRef.ReferencedNode as DataProfiles.DataProfiles;
                        bool isDataProfileRefed;
                        isDataProfileRefed = DataProfile != null ? true : false;

                        // check if referenced data profile is present in factory and that its terminal data PCI is enabled
                        if (isDataProfileRefed)
                            isDataProfileRefed = DataProfile.Features.DataProfFeaturesTerminalData_A9288.Value;
                        // cond3 is true only when the profile node exists and its terminal data
                        // flag is on.
                        cond3 = isDataProfileRefed;
                    }
                }
                else
                {
                    cond3 = false;
                }

            }
            return secure.CnvPerSecureSecureClearStrapping2_A9091.Value == 1 && cond3 && cp.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.Value != 0 && IsSecureOperationHardwareOrSoftwareWithAESorDES(secure.RefSecureWide);
        }


        /// <summary>
        /// Always false, whatever the section.
        /// </summary>
        internal static bool conReturnFalse(IAcpFeatureSection self)
        {
            return false;
        }

        /// <summary>
        /// The tactical rekey field's validity is recalculated first, whatever this check returns.
        /// </summary>
        internal static bool conSecureHardwareAndCnvPerAstroAndPacketDataNotDisabledAndOtarNotFullyConfigured(IAcpFeatureSection self)
        {
            Features feature = self as Features;
            ConventionalPersonality cp = self.Parent as ConventionalPersonality;

            AcpField<bool> TacticaleKeyEnabled = feature.CnvPerFeaturesTacticalRekeyEnable_A19309;
            TacticaleKeyEnabled.CalculateValidity();

            // Every path except the one below returns false. That path needs an ASTRO system, a
            // data profile on it, secure operation 1 and TX voice type 1. The profile type must be
            // 0 or 3, the RX type non-zero, and the system type not 2.
            ConventionalSystem.ConventionalSystem ConvSys = cp.Signaling.CnvPerSignalingASTROSystem_A7498.ReferencedNode as ConventionalSystem.ConventionalSystem;
            if (ConvSys != null)
            {
                DataProfiles.DataProfiles dataprofile = ConvSys.General.CnvSysGeneralDataProfileSelection_A13266.ReferencedNode as DataProfiles.DataProfiles;
                if (dataprofile != null)
                {
                    AcpListField securewideOperation = feature.RefSecureWide.General.SecWideGeneralSecureOperation_A9067;
                    AcpListField cptype = cp.TxOptions.CnvPerTxOptionsTxVoiceSignalType_A9574;
                    AcpListField dprofiletype = dataprofile.General.DataProfGeneralDataProfileType_A21320;
                    if (securewideOperation.Value == 1 && cptype.Value == 1)
                    {
                        if (dprofiletype.Value == 0 || dprofiletype.Value == 3)
                        {
                            if (cp.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.Value != 0 && ConvSys.General.CnvSysGeneralSystemType_A13262.Value != 2)
                            {
                                // At that point the result is the inverse of the profile's ATAK
                                // flag.
                                return !dataprofile.Features.DataProfFeaturesAtakField;
                            }
                        }
                    }
                    return false;
                }
            }
            return false;
        }

        /// <summary>
        /// Fetches DVRS-wide as the first record of feature 4142.
        /// </summary>
        public static bool ConRxTypeIsNotAstroAndSigTypeIsMdcOrQciiOrDTMF(IAcpFeatureSection self)
        {
            ConventionalPersonality cp = self.Parent as ConventionalPersonality;
            // get DVRSWide and CnvPer feature items
            DVRSWide.DVRSWide DVRSWideFeature = FeatureManager.GetFeature(4142)[0] as DVRSWide.DVRSWide;

            if (DVRSWideFeature.General.RadErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911.Value)
            {
                DVRSProfiles.DVRSProfiles DVRSProfile = cp.General.CnvPerFeaturesDVRSProf_A41794.ReferencedNode as DVRSProfiles.DVRSProfiles;
                // With DVRS hardware on, the check fails if the personality's DVRS profile has
                // remote activation 1 and call alert RX/TX is 0. It fails before signaling is
                // looked at.
                if (DVRSProfile != null && DVRSProfile.General.DVRSProfGeneralDVRSRemoteActivation_A41800.Value == 1 && cp.NonASTROCall.CnvPerNonASTROCallCallAlertRxTx_A7588.Value == 0)
                {
                    return false;
                }
            }

            // MDC, QCII and DTMF signaling types are accepted.
            return cp.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.Value != (int)ConstraintHelper.UtilityMack.CnvPersonality.RxVoiceSignalType.ASTRO && 
                (cp.Signaling.CnvPerSignalingSignalingType_A9129.Value == (int)ConstraintHelper.UtilityMack.CnvPersonality.SignalingType.MDC || 
                cp.Signaling.CnvPerSignalingSignalingType_A9129.Value == CnvPerSignalingSignalingType_A9129_Lov.QuikCallII || 
                cp.Signaling.CnvPerSignalingSignalingType_A9129.Value == (int)ConstraintHelper.UtilityMack.CnvPersonality.SignalingType.DTMF);
        }


        /// <summary>
        /// Fails first if the zone cloning scan applies. It then needs talkaround strapped or a
        /// non-zero PL/MPL enhance setting. Direct frequency and direct talkaround must both be on,
        /// and the personality must not be receive-only.
        /// </summary>
        internal static bool conDirectFrequencyEnabledAndDirectTalkaroundEnabled(IAcpFeatureSection self)
        {
            FrequencyOptionsInnerSection freqinSec = self as FrequencyOptionsInnerSection;
            ConventionalPersonality cp = self.ParentRecset.ParentSection.Parent as ConventionalPersonality;

            // get ZoneChannelAssignment
            ZoneChannelAssignmentRecset zoneChannelAssignmentRecset = FeatureManager.GetFeature(2051) as ZoneChannelAssignmentRecset;
            // IsCnvPerClonable gets the same arguments on every pass, so only a zone's cloning
            // flag varies. The loop returns false as soon as a cloning-enabled zone meets a true
            // result.
            for (int i = 0; i < zoneChannelAssignmentRecset.Count; i++)
            {
                ZoneChannelAssignment.ZoneChannelAssignment zoneChannelAssignment = zoneChannelAssignmentRecset[i] as ZoneChannelAssignment.ZoneChannelAssignment;
                if (zoneChannelAssignment.Zone.ZnChanCfgZoneZoneCloningEnable_43119.Value && IsCnvPerClonable(zoneChannelAssignmentRecset, cp))
                {
                    return false;
                }
            }

            // Any non-zero PL/MPL enhance value opens this branch, even without talkaround
            // strapping.
            if (ConstraintHelper.UtilityMack.CheckForTalkAroundStrapped(cp, freqinSec) || 
                 freqinSec.CnvPerConventionalChannelOptionsUserSelectablePLMPLEnhance_43029.Value != 0)
            {
                if (freqinSec.RefConventionalWide.General.CnvWideGeneralDirectFrequency_A7860.Value && freqinSec.CnvPerConventionalChannelOptionsDirectTalkaround_A9255.Value)
                {
                    return !cp.RxOptions.CnvPerRxOptionsReceiveOnlyPersonality_A8916.Value;
                }
            }
            return false;
        }

        /// <summary>
        /// Same zone scan as above. The gate is strapped talkaround with PL/MPL enhance set to
        /// Disable, or enhance set to Enable. It then also needs a non-ASTRO RX type and a PL
        /// talkaround squelch type.
        /// </summary>
        internal static bool conDirectFrequencyEnabledAndDirectTalkaroundEnabledAndIsNotAstroAndDirectSquelchTypeIsPL(IAcpFeatureSection self)
        {
            FrequencyOptionsInnerSection freqinSec = self as FrequencyOptionsInnerSection;
            ConventionalPersonality cp = self.ParentRecset.ParentSection.Parent as ConventionalPersonality;

            // get ZoneChannelAssignment
            ZoneChannelAssignmentRecset zoneChannelAssignmentRecset = FeatureManager.GetFeature(2051) as ZoneChannelAssignmentRecset;
            for (int i = 0; i < zoneChannelAssignmentRecset.Count; i++)
            {
                ZoneChannelAssignment.ZoneChannelAssignment zoneChannelAssignment = zoneChannelAssignmentRecset[i] as ZoneChannelAssignment.ZoneChannelAssignment;
                if (zoneChannelAssignment.Zone.ZnChanCfgZoneZoneCloningEnable_43119.Value && IsCnvPerClonable(zoneChannelAssignmentRecset, cp))
                {
                    return false;
                }
            }

            AcpListField UsrSelablePLMPLEhance = freqinSec.CnvPerConventionalChannelOptionsUserSelectablePLMPLEnhance_43029;
            if ((ConstraintHelper.UtilityMack.CheckForTalkAroundStrapped(cp, freqinSec) && UsrSelablePLMPLEhance.Value == (int)ConstraintHelper.UtilityMack.CnvPersonality.UsrSelablePLMPLEhance.Disable) ||
                 UsrSelablePLMPLEhance.Value == (int)ConstraintHelper.UtilityMack.CnvPersonality.UsrSelablePLMPLEhance.Enable)
            {
                if (freqinSec.RefConventionalWide.General.CnvWideGeneralDirectFrequency_A7860.Value &&
                    freqinSec.CnvPerConventionalChannelOptionsDirectTalkaround_A9255.Value &&
                    cp.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.Value != (int)ConstraintHelper.UtilityMack.CnvPersonality.RxVoiceSignalType.ASTRO &&
                    freqinSec.CnvPerConventionalChannelOptionsTASquelchType_A9265.Value == (int)ConstraintHelper.UtilityMack.CnvPersonality.ConvChanTASquelchType.PL)
                {
                    return !cp.RxOptions.CnvPerRxOptionsReceiveOnlyPersonality_A8916.Value;
                }
            }
            return false;
        }

        /// <summary>
        /// The DPL version of the previous check. The only difference is the talkaround squelch
        /// type compared.
        /// </summary>
        internal static bool conDirectFrequencyEnabledAndDirectTalkaroundEnabledAndIsNotAstroAndDirectSquelchTypeIsDPL(IAcpFeatureSection self)
        {
            FrequencyOptionsInnerSection freqinSec = self as FrequencyOptionsInnerSection;
            ConventionalPersonality cp = self.ParentRecset.ParentSection.Parent as ConventionalPersonality;
            AcpListField UsrSelablePLMPLEhance = freqinSec.CnvPerConventionalChannelOptionsUserSelectablePLMPLEnhance_43029;

            // get ZoneChannelAssignment
            ZoneChannelAssignmentRecset zoneChannelAssignmentRecset = FeatureManager.GetFeature(2051) as ZoneChannelAssignmentRecset;
            for (int i = 0; i < zoneChannelAssignmentRecset.Count; i++)
            {
                ZoneChannelAssignment.ZoneChannelAssignment zoneChannelAssignment = zoneChannelAssignmentRecset[i] as ZoneChannelAssignment.ZoneChannelAssignment;
                if (zoneChannelAssignment.Zone.ZnChanCfgZoneZoneCloningEnable_43119.Value && IsCnvPerClonable(zoneChannelAssignmentRecset, cp))
                {
                    return false;
                }
            }

            // Because && binds tighter than ||, this reads as (strapped and Disable) or Enable.
            // That is the same grouping the PL version writes with brackets.
            if (ConstraintHelper.UtilityMack.CheckForTalkAroundStrapped(cp, freqinSec) && 
                 UsrSelablePLMPLEhance.Value == (int)ConstraintHelper.UtilityMack.CnvPersonality.UsrSelablePLMPLEhance.Disable || 
                 UsrSelablePLMPLEhance.Value == (int)ConstraintHelper.UtilityMack.CnvPersonality.UsrSelablePLMPLEhance.Enable)
            {
                if (freqinSec.RefConventionalWide.General.CnvWideGeneralDirectFrequency_A7860.Value &&
                    freqinSec.CnvPerConventionalChannelOptionsDirectTalkaround_A9255.Value &&
                    cp.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.Value != (int)ConstraintHelper.UtilityMack.CnvPersonality.RxVoiceSignalType.ASTRO &&
                    freqinSec.CnvPerConventionalChannelOptionsTASquelchType_A9265.Value == (int)ConstraintHelper.UtilityMack.CnvPersonality.ConvChanTASquelchType.DPL)
                {
                    return !cp.RxOptions.CnvPerRxOptionsReceiveOnlyPersonality_A8916.Value;
                }
            }
            return false;
        }


        /// <summary>
        /// Has no PL/MPL enhance gate. It needs strapped talkaround, an RX type other than
        /// non-ASTRO, no receive-only flag, and both direct frequency flags.
        /// </summary>
        internal static bool conDirectFrequencyEnabledAndDirectTalkaroundEnabledAndIsNotNonAstro(IAcpFeatureSection self)
        {
            FrequencyOptionsInnerSection freqinSec = self as FrequencyOptionsInnerSection;
            ConventionalPersonality cp = self.ParentRecset.ParentSection.Parent as ConventionalPersonality;

            // get ZoneChannelAssignment
            ZoneChannelAssignmentRecset zoneChannelAssignmentRecset = FeatureManager.GetFeature(2051) as ZoneChannelAssignmentRecset;
            for (int i = 0; i < zoneChannelAssignmentRecset.Count; i++)
            {
                ZoneChannelAssignment.ZoneChannelAssignment zoneChannelAssignment = zoneChannelAssignmentRecset[i] as ZoneChannelAssignment.ZoneChannelAssignment;
                if (zoneChannelAssignment.Zone.ZnChanCfgZoneZoneCloningEnable_43119.Value && IsCnvPerClonable(zoneChannelAssignmentRecset, cp))
                {
                    return false;
                }
            }

            return ConstraintHelper.UtilityMack.CheckForTalkAroundStrapped(cp, freqinSec) && 
                cp.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.Value != (int)ConstraintHelper.UtilityMack.CnvPersonality.RxVoiceSignalType.NonASTRO &&
                !cp.RxOptions.CnvPerRxOptionsReceiveOnlyPersonality_A8916.Value &&
                (freqinSec.RefConventionalWide.General.CnvWideGeneralDirectFrequency_A7860.Value && 
                 freqinSec.CnvPerConventionalChannelOptionsDirectTalkaround_A9255.Value);
        }


        /// <summary>
        /// Like the PL and DPL checks, but it has no squelch type condition.
        /// </summary>
        internal static bool conDirectFrequencyEnabledAndDirectTalkaroundEnabledAndIsNotAstro(IAcpFeatureSection self)
        {
            FrequencyOptionsInnerSection freqinSec = self as FrequencyOptionsInnerSection;
            ConventionalPersonality cp = self.ParentRecset.ParentSection.Parent as ConventionalPersonality;

            // get ZoneChannelAssignment
            ZoneChannelAssignmentRecset zoneChannelAssignmentRecset = FeatureManager.GetFeature(2051) as ZoneChannelAssignmentRecset;
            for (int i = 0; i < zoneChannelAssignmentRecset.Count; i++)
            {
                ZoneChannelAssignment.ZoneChannelAssignment zoneChannelAssignment = zoneChannelAssignmentRecset[i] as ZoneChannelAssignment.ZoneChannelAssignment;
                if (zoneChannelAssignment.Zone.ZnChanCfgZoneZoneCloningEnable_43119.Value && IsCnvPerClonable(zoneChannelAssignmentRecset, cp))
                {
                    return false;
                }
            }

            AcpListField UsrSelablePLMPLEhance = freqinSec.CnvPerConventionalChannelOptionsUserSelectablePLMPLEnhance_43029;
            if ((ConstraintHelper.UtilityMack.CheckForTalkAroundStrapped(cp, freqinSec) && 
                UsrSelablePLMPLEhance.Value == (int)ConstraintHelper.UtilityMack.CnvPersonality.UsrSelablePLMPLEhance.Disable) ||
                 UsrSelablePLMPLEhance.Value == (int)ConstraintHelper.UtilityMack.CnvPersonality.UsrSelablePLMPLEhance.Enable)
            {
                if (cp.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.Value != (int)ConstraintHelper.UtilityMack.CnvPersonality.RxVoiceSignalType.ASTRO &&
                 freqinSec.RefConventionalWide.General.CnvWideGeneralDirectFrequency_A7860.Value && freqinSec.CnvPerConventionalChannelOptionsDirectTalkaround_A9255.Value)
                {
                    return !cp.RxOptions.CnvPerRxOptionsReceiveOnlyPersonality_A8916.Value;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns true when repeater access is off. It also returns true when access is on, the
        /// system is TDMA digital and the RX type is not non-ASTRO. A third way to true is a
        /// personality that is not receive-only with a non-ASTRO TX type.
        /// </summary>
        internal static bool ConCnvPerRptrAccInvalidWhenEnabledAndCnvRxOnlyEnabledOrTxVoiceSignalTypeIsAstro(IAcpFeatureSection self)
        {
            RAC racsec = self as RAC;
            ConventionalPersonality cp = self.Parent as ConventionalPersonality;
            AcpField<bool> CnvPerRptrAccEnabled = racsec.CnvPerRACRepeaterAccess_A8939;
            ConventionalSystem.ConventionalSystem ConvSys = cp.Signaling.CnvPerSignalingASTROSystem_A7498.ReferencedNode as ConventionalSystem.ConventionalSystem;

            // By C# precedence the && groups bind before the || operators, giving those three
            // alternatives. The last one does not test repeater access.
            if (!CnvPerRptrAccEnabled.Value || (CnvPerRptrAccEnabled.Value && ConvSys != null && ConvSys.General.CnvSysGeneralSystemType_A13262.Value == (int)ConstraintHelper.UtilityMack.ConvSystem.SystemType.TDMADigital && cp.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.Value != (int)ConstraintHelper.UtilityMack.CnvPersonality.RxVoiceSignalType.NonASTRO || !cp.RxOptions.CnvPerRxOptionsReceiveOnlyPersonality_A8916.Value && cp.TxOptions.CnvPerTxOptionsTxVoiceSignalType_A9574.Value == (int)ConstraintHelper.UtilityMack.CnvPersonality.TxVoiceSignalType.NonASTRO))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// True when user selectable PL/MPL enhance is Disable or DPL and the RX voice signal type
        /// is not ASTRO.
        /// </summary>
        internal static bool ConZnChanAssignUsrSelPlIsDisableAndRxSigTypeIsNotAstro(IAcpFeatureSection self)
        {
            FrequencyOptionsInnerSection freqinSec = self as FrequencyOptionsInnerSection;
            ConventionalPersonality cp = self.ParentRecset.ParentSection.Parent as ConventionalPersonality;
            AcpListField userselblPL = freqinSec.CnvPerConventionalChannelOptionsUserSelectablePLMPLEnhance_43029;
            return (userselblPL.Value == (int)ConstraintHelper.UtilityMack.CnvPersonality.UsrSelablePLMPLEhance.Disable || userselblPL.Value == (int)ConstraintHelper.UtilityMack.CnvPersonality.UsrSelablePLMPLEhance.DPL) &&
                !(cp.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.Value == (int)ConstraintHelper.UtilityMack.CnvPersonality.RxVoiceSignalType.ASTRO);
        }


    }
}
