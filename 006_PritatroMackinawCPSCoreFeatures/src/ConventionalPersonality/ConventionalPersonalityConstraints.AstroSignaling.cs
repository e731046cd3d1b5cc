/*
 * Holds constraint predicates for conventional personality sections. Each takes the section being
 * evaluated, reaches its owning ConventionalPersonality through Parent, and decides whether a
 * field or option index is valid or available from the receive voice signal type, the linked
 * conventional system, and secure, phone or radio-wide settings. Several predicates first walk
 * other recordsets from FeatureManager and re-run constraints, validity or applicability on fields
 * that point back at this personality, so those dependents are re-evaluated whenever this one is.
 * ConSetValueAstroOTAR is a value setter rather than a predicate: it either queues ModifyDataTask
 * entries on the supplied ContainerTask or assigns the value directly.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality
{
    using AcpBusinessLayer;
    using AcpBusinessLayer.UndoRedo;
    using CoreFeatures.ConventionalSystem;
    using CoreFeatures.DataProfiles;
    using CoreFeatures.PhoneWide;
    using CoreFeatures.RadioWide;
    using CoreFeatures.ScanList;
    using CoreFeatures.TrunkingPersonality;
    using CoreFeatures.ZoneChannelAssignment;
    using SeldeTro;
    using SeldeTro.UndoRedo;

    public static partial class ConventionalPersonalityConstraints
    {
        #region McpConstraints

        /// <summary>
        /// Re-runs dependent fields first, then decides talkgroup validity. It returns false when
        /// the linked system has the RSI flag, rx voice signal type is 2 and the talkgroup is
        /// enabled. Otherwise a disabled talkgroup is always valid, and an enabled one is valid
        /// only when rx type is not 0.
        /// </summary>
        public static bool conTgEnabledWhenDvrsOperEnabledAndInvalidWhenTgEnabledIsAndRxVoiceSignlTypeIsNonAstro(IAcpFeatureSection self)
        {
            // Each trunking personality whose revert channel resolves to a channel assignment
            // mapped to this section's parent personality gets its revert channel constraints
            // re-run. If the feature is not a TrunkingPersonalityRecset, the loop is skipped.
            var fin = FeatureManager.GetFeature(2072) as TrunkingPersonalityRecset;
            if (fin != null)
            {
                foreach (var node in fin)
                {
                    var item = node as TrunkingPersonality;
                    if (item != null)
                    {
                        var itemChn = item.General.TrkPerGeneralRevertChannel_A41917.ReferencedNode as ChannelAssignmentListInner;
                        if (itemChn != null && itemChn.ChannelAssignmentListInnerSection.ZnChanCfgChannelsPersonality_A8698.ReferencedNode == self.Parent)
                        {
                            item.General.TrkPerGeneralRevertChannel_A41917.CallConstraints();
                        }
                    }
                }
            }

            // The same propagation for conventional personalities through their signaling revert
            // channel. This can include this personality itself if its revert channel maps back to
            // it.
            var fin1 = FeatureManager.GetFeature(2059) as ConventionalPersonalityRecset;
            if (fin1 != null)
            {
                foreach (var node in fin1)
                {
                    var item = node as ConventionalPersonality;
                    if (item != null)
                    {
                        var itemChn = item.Signaling.CnvPerSignalingRevertChannel_A13267.ReferencedNode as ChannelAssignmentListInner;
                        if (itemChn != null && itemChn.ChannelAssignmentListInnerSection.ZnChanCfgChannelsPersonality_A8698.ReferencedNode == self.Parent)
                        {
                            item.Signaling.CnvPerSignalingRevertChannel_A13267.CallConstraints();
                        }
                    }
                }
            }

            // Requires self to be an ASTROTalkgroup whose parent is a ConventionalPersonality.
            // Otherwise per or atg is null and the member accesses below throw.
            var atg = self as ASTROTalkgroup;
            var per = self.Parent as ConventionalPersonality;
            var conSys = per.Signaling.CnvPerSignalingASTROSystem_A7498.ReferencedNode as Pritatro.MackinawCPS.CoreFeatures.ConventionalSystem.ConventionalSystem;
            // The DVRS dynamic regroup channel is revalidated only when the linked system exists,
            // has a DVRS section and has regroup enabled.
            if (conSys != null && conSys.DVRS != null && conSys.DVRS.CnvSysFeatureDynRegroupEn_A40146.Value)
            {
                conSys.DVRS.CnvSysFeatureDynRegroupChannel_A40144.CalculateValidity();
            }


            // A direct cast is used here, so a referenced node of another type throws instead of
            // becoming null as with the earlier as-cast.
            var conSystem = (ConventionalSystem)per.Signaling.CnvPerSignalingASTROSystem_A7498.ReferencedNode;
            if (conSystem != null && per.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.Value == 2 && conSystem.General.ConvConfigConvSystemFeatRSISys_A41838.Value && atg.CnvPerASTROTalkgroupOptionsTalkGroupEnable_A9272.Value)
            {
                return false;
            }

            // Example: talkgroup enabled with rx type 0 gives false. Enabled with rx type 1 gives
            // true. Disabled always gives true.
            return atg.CnvPerASTROTalkgroupOptionsTalkGroupEnable_A9272.Value ? per.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.Value != 0 : true;
        }

        /// <summary>
        /// Decides whether tx signal type option index is allowed after re-running dependents.
        /// Index 0 and index 1 each have their own rule, and any other index yields false.
        /// </summary>
        public static bool ConSetTxSigTypeWithDVRS(IAcpFeatureSection self, int index)
        {
            var thisPer = self.Parent as ConventionalPersonality;

            // Trunking personalities reverting to a channel of this personality get their revert
            // channel constraints re-run, as in the talkgroup predicate above.
            var fin1 = FeatureManager.GetFeature(2072) as TrunkingPersonalityRecset;
            if (fin1 != null)
            {
                foreach (var node in fin1)
                {
                    var item = node as TrunkingPersonality;
                    if (item != null)
                    {
                        var itemChn = item.General.TrkPerGeneralRevertChannel_A41917.ReferencedNode as ChannelAssignmentListInner;
                        if (itemChn != null && itemChn.ChannelAssignmentListInnerSection.ZnChanCfgChannelsPersonality_A8698.ReferencedNode == thisPer)
                        {
                            item.General.TrkPerGeneralRevertChannel_A41917.CallConstraints();
                        }
                    }
                }
            }

            // Same parent cast as thisPer, kept under a second name.
            var per = self.Parent as ConventionalPersonality;
            var rxSigType = per.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044;
            var txConSys = per.Signaling.CnvPerSignalingASTROSystem_A7498;

            // Each conventional personality with revert type 4 and a set revert channel gets that
            // channel revalidated. The foreach cast throws if any element is not a
            // ConventionalPersonality, and a null recset throws as well.
            var conPers = FeatureManager.GetFeature(2059) as ConventionalPersonalityRecset;
            foreach (ConventionalPersonality item in conPers)
            {
                if (item.Signaling.CnvPerSignalingRevertType_A8953.Value == 4 && item.Signaling.CnvPerSignalingRevertChannel_A13267.ReferencedNode != null)
                {
                    item.Signaling.CnvPerSignalingRevertChannel_A13267.CalculateValidity();
                }
            }
            
            var rxConSys = txConSys.ReferencedNode as ConventionalSystem;
            if(index == 0)
            {
                // Index 0 is allowed for rx type 0, or for rx type 1 when either the linked
                // system's type is not 2 or the system field's raw value is 0. Example: rx type 1
                // with a linked type 2 system and raw value 5 gives false. Rx type 1 with nothing
                // linked and raw value 0 gives true.
                return rxSigType.Value == 0 || (rxSigType.Value == 1 && ((rxConSys != null && rxConSys.General.CnvSysGeneralSystemType_A13262.Value != 2) || txConSys.Value == 0));
            }
            else if(index == 1)
            {
                // Index 1 is allowed for rx types 1 and 2 only.
                return rxSigType.Value == 1 || rxSigType.Value == 2;
            }

            return false; //INVALID
        }

        /// <summary>
        /// Passes whenever transmit pre-emphasis is off. When it is on, receive-only must be off
        /// and the two Advanced analog entries must compare equal to false.
        /// </summary>
        internal static bool ConAnalogFlatAudioIsEnabledAndRxOnlyIsDisabledAndIsMobielOrRxOnlyIsDisabledAndIsPortable(IAcpFeatureSection self)
        {
            var txOptions = self as TxOptions;
            var per = self.Parent as ConventionalPersonality;
            return txOptions.CnvPerTxOptionsTransmitPreEmphasis_A9411.Value == false
                || (per.RxOptions.CnvPerRxOptionsReceiveOnlyPersonality_A8916.Value == false
                 && per.Advanced.CnvPerAdvancedAnalogFlatAudio_A7443 == false
                 && per.Advanced.CnvPerAdvancedAnalogWidebandData_A1994 == false);
        }

        /// <summary>
        /// The RSI flag on a linked system rejects the field regardless of signal type. Without it,
        /// validity follows rx type being non-zero.
        /// </summary>
        public static bool conConventionalSignallingIsNotNonAstro(IAcpFeatureSection self)
        {
            var per = self.Parent as ConventionalPersonality;
            var conSys = (ConventionalSystem)per.Signaling.CnvPerSignalingASTROSystem_A7498.ReferencedNode;
            if (conSys != null && conSys.General.ConvConfigConvSystemFeatRSISys_A41838.Value)
            {
                return false;
            }

            return per.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.Value != 0;
        }

        /// <summary>
        /// Runs the OTAR/secure dependency constraint first for its side effects. Its returned
        /// value is not used here.
        /// </summary>
        internal static bool ConDependOnSecureAndSecureII(IAcpFeatureSection self)
        {
            ConDependOnAstroOTARAndSecure(self);

            var sec = self as Secure;
            var per = self.Parent as ConventionalPersonality;
            var rxSigType = per.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044;
            var secOp = sec.RefSecureWide.General.SecWideGeneralSecureOperation_A9067;

            // Example: rx type 0, secure operation 1 and strapping 2 gives true. Rx type 0 with
            // secure operation 3 gives false, because that clause also needs rx type non-zero.
            // Talkgroup enabled with rx type non-zero skips the block and gives false.
            if (rxSigType.Value == 0 || !per.ASTROTalkgroup.CnvPerASTROTalkgroupOptionsTalkGroupEnable_A9272.Value)
            {
                if (secOp.Value == 1 || (secOp.Value == 3 && rxSigType.Value != 0))
                {
                    return sec.CnvPerSecureSecureClearStrapping1_A9090.Value != 0;
                }
            }
            
            return false;
        }

        /// <summary>
        /// Self is a FrequencyOptionsInnerSection. The personality is three Parent hops up plus one
        /// ParentSection hop.
        /// </summary>
        public static bool ConTxNetworkIDNotEqual0xF7E(IAcpFeatureSection self)
        {
            var per = self.Parent.Parent.ParentSection.Parent as ConventionalPersonality;
            // For each scan list of type 4, every member channel's visibility, applicability and
            // validity are recalculated in that order, so a network ID change reaches those lists.
            var scanLst = FeatureManager.GetFeature(2057) as ScanListRecset;            
            foreach (ScanList item in scanLst)
            {
                if (item.General.ScanLstGeneralScanType_A9058.Value == 4) //Mixed vote scan
                {
                    foreach (var member in item[10132].EmbeddedRecset as ScanListInnerRecset)
                    {
                        (member as ScanListInner).ScanListInnerSection.ScanLstScanListChannel_A7620.CalculateVisibility();
                        (member as ScanListInner).ScanListInnerSection.ScanLstScanListChannel_A7620.CalculateApplicability();
                        (member as ScanListInner).ScanListInnerSection.ScanLstScanListChannel_A7620.CalculateValidity();
                    }
                }
            }

            // With mixed vote scan on and tx steering off, every frequency row must share the
            // first row's tx network ID. The first row always matches itself.
            if (per.Features.CnvPerFeaturesMixedVoteScanEnable_A38723.Value && !per.Features.CnvPerFeaturesMixedVoteScanTxSteering_A38878.Value)
            {
                var curChn = self.Parent as FrequencyOptionsInner;
                var refChn = (per.FrequencyOptions.EmbeddedRecset as FrequencyOptionsInnerRecset)[0] as FrequencyOptionsInner;
                if(curChn.FrequencyOptionsInnerSection.CnvPerConventionalChannelOptionsTxNetworkID_A9550.Value != refChn.FrequencyOptionsInnerSection.CnvPerConventionalChannelOptionsTxNetworkID_A9550.Value)
                {
                    return false;
                }
            }
            
            // Finally rejects exactly 0x0F7E. For example, 0x0F7D passes.
            return !((self as FrequencyOptionsInnerSection).CnvPerConventionalChannelOptionsTxNetworkID_A9550.Value == 0x0F7E);
        }

        /// <summary>
        /// Re-runs trunking revert channels, every zone channel assignment's RSI mode validity and
        /// DVRS regroup channels. It may then clear a stale ASTRO system reference, and returns
        /// whether rx type is non-zero.
        /// </summary>
        public static bool ConCnvRxSigIsNotNonAstro(IAcpFeatureSection self)
        {
            var per = self.Parent as ConventionalPersonality;

            var fin = FeatureManager.GetFeature(2072) as TrunkingPersonalityRecset;
            if (fin != null)
            {
                foreach (var node in fin)
                {
                    var item = node as TrunkingPersonality;
                    if (item != null)
                    {
                        var itemChn = item.General.TrkPerGeneralRevertChannel_A41917.ReferencedNode as ChannelAssignmentListInner;
                        if (itemChn != null && itemChn.ChannelAssignmentListInnerSection.ZnChanCfgChannelsPersonality_A8698.ReferencedNode == per)
                        {
                            item.General.TrkPerGeneralRevertChannel_A41917.CallConstraints();
                        }
                    }
                }
            }

            // Each zone channel assignment's RSI mode validity is recalculated, whichever
            // personality it uses.
            var zoneChnAssignment = FeatureManager.GetFeature(2051) as ZoneChannelAssignmentRecset;
            foreach (ZoneChannelAssignment item in zoneChnAssignment)
            {
                item.RSI.ZoneChannelAssignmentRSIMode_A41831.CalculateValidity();
            }

            var curSys = per;
            var conSysRecSet = FeatureManager.GetFeature(2053) as ConventionalSystemRecset;
            foreach (ConventionalSystem conSys in conSysRecSet)
            {
                // Section 10643 of each system must be a DVRS. Otherwise the as-cast yields null
                // and the access throws. Applicability is computed before validity for each
                // enabled one.
                if ((conSys[10643] as CoreFeatures.ConventionalSystem.DVRS).CnvSysFeatureDynRegroupEn_A40146.Value)
                {
                    (conSys[10643] as CoreFeatures.ConventionalSystem.DVRS).CnvSysFeatureDynRegroupChannel_A40144.CalculateApplicability();
                    (conSys[10643] as CoreFeatures.ConventionalSystem.DVRS).CnvSysFeatureDynRegroupChannel_A40144.CalculateValidity();
                }
            }

            // Acts only when no system node resolves, rx type is 0, and the UI shows the field's
            // invalid text. Then the field's ValueSetter runs with self and a fresh ContainerTask.
            if ((ConventionalSystem)curSys.Signaling.CnvPerSignalingASTROSystem_A7498.ReferencedNode == null && curSys.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.Value == 0 && curSys.Signaling.CnvPerSignalingASTROSystem_A7498_UIValue == curSys.Signaling.CnvPerSignalingASTROSystem_A7498.InvalidText)
            {
                curSys.Signaling.CnvPerSignalingASTROSystem_A7498.ValueSetter(self, new ContainerTask(""));
            }

            return curSys.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.Value != 0;
        }

        /// <summary>
        /// Non-portable radios always pass. On portables, rx type must be non-zero and OTACR or
        /// OTACS must be enabled, and then either no system is linked or its type is not 2. Every
        /// other portable case gives false.
        /// </summary>
        internal static bool ConAstroGatingConstraintForOtacsMsg(IAcpFeatureSection self)
        {
            var onthePhone = self as Features;
            var per = self.Parent as ConventionalPersonality;
            if (ConstraintHelper.UtilityMack.IsPortable())
            {
                ConventionalSystem conSys = per.Signaling.CnvPerSignalingASTROSystem_A7498.ReferencedNode as ConventionalSystem;
                if (per.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.Value != 0)
                {
                    if (onthePhone.RefConventionalWide.ASTROOTAC.CnvWideASTROOTACOTACRFeature_A8662.Value || onthePhone.RefConventionalWide.ASTROOTAC.CnvWideASTROOTACOTACSFeature_A8667.Value)
                    {
                        return conSys == null || conSys.General.CnvSysGeneralSystemType_A13262.Value != 2;
                    }
                }
                return false;
            }
            return true;
        }

        /// <summary>
        /// The RSI case rejects first. Otherwise selective call mode 2 or 3 with non-zero rx type
        /// passes when no system is linked or its type is not 2. Example: mode 1 always gives
        /// false.
        /// </summary>
        public static bool conAstroBasicSelCallEncIsEnabled(IAcpFeatureSection self)
        {
            var astroCall = self as ASTROCall;
            var per = self.Parent as ConventionalPersonality;
            
            var tiMode = astroCall.CnvPerASTROCallSelectiveCallRxTx_A9114;

            var conSystem = per.Signaling.CnvPerSignalingASTROSystem_A7498.ReferencedNode as ConventionalSystem;
            if (conSystem != null && per.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.Value == 2 && conSystem.General.ConvConfigConvSystemFeatRSISys_A41838.Value)
            {
                return false;
            }
            if (tiMode.Value == 2 || tiMode.Value == 3)
            {
                if (per.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.Value != 0)
                {
                    return conSystem == null || conSystem.General.CnvSysGeneralSystemType_A13262.Value != 2;
                }
            }

            return false;
        }

        /// <summary>
        /// Sets ASTRO OTAR from the KMF profile index. With rx type 0, the value is queued as a
        /// ModifyDataTask on the container. With any other rx type it is assigned directly, without
        /// adding a task.
        /// </summary>
        public static void ConSetValueAstroOTAR(IAcpFeatureSection self, ContainerTask task)
        {
            var sec = self as Secure;
            var kmf = sec.CnvPerSecureKMFProfileIndex_A8381;
            var astroOtar = sec.CnvPerSecureASTROOTAR_A7493;

            var per = self.Parent as ConventionalPersonality;
            var rxSigType = per.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044;

            // Rx type 0 with broadband OTAR on: OTAR is queued true for a positive KMF index and
            // false for index 0.
            if (rxSigType.Value == 0 && kmf.Value > 0 && sec.CnvPerSecureBroadbandASTROOTAR.Value)
            {
                task.AddTask(new ModifyDataTask<bool>((self.Parent as ConventionalPersonality).Secure.CnvPerSecureASTROOTAR_A7493, true));
                return;
            }
            if (rxSigType.Value == 0 && kmf.Value == 0 && sec.CnvPerSecureBroadbandASTROOTAR.Value)
            {
                task.AddTask(new ModifyDataTask<bool>((self.Parent as ConventionalPersonality).Secure.CnvPerSecureASTROOTAR_A7493, false));
                return;
            }
            // Rx type 0 without broadband OTAR always queues false, whatever the KMF index.
            if (rxSigType.Value == 0 && !sec.CnvPerSecureBroadbandASTROOTAR.Value)
            {
                task.AddTask(new ModifyDataTask<bool>((self.Parent as ConventionalPersonality).Secure.CnvPerSecureASTROOTAR_A7493, false));
                return;
            }
            // Reached for non-zero rx type, or for rx type 0 with broadband on and a negative KMF
            // index, which matches neither earlier branch. Example: KMF 3 with rx type 1 sets
            // true. KMF -1 with rx type 0 and broadband on sets false here.
            astroOtar.Value = kmf.Value > 0;
        }

        /// <summary>
        /// Requires secure operation 1, or 3 with AES enabled. Then rx type must be non-zero and
        /// secure-wide ASTRO OTAR enabled, and the result is the general OTAR enable flag.
        /// </summary>
        internal static bool ConCnvAstroOtarAvailable(IAcpFeatureSection self)
        {
            var feature = self as Secure;
            var per = self.Parent as ConventionalPersonality;
            var secOp = feature.RefSecureWide.General.SecWideGeneralSecureOperation_A9067;

            if (secOp.Value == 1 || (secOp.Value == 3 && feature.RefSecureWide.General.SecureWideAESAlgorithmEnable_43201.Value))
            {
                if (per.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.Value != 0 && feature.RefSecureWide.ASTROOTAR.SecWideASTROOTARASTROOTAREnable_A7496.Value)
                {
                    return feature.RefSecureWide.General.SecWideGeneralOTAREnable_A7966.Value;
                }
            }

            return false;
        }

        /// <summary>
        /// False unless the secure operation check passes, rx type is non-zero, and a linked system
        /// exists whose type is not 2. Past that, tactical inhibit alone gives true. Otherwise it
        /// needs a data profile of type 0 or 3 with terminal data on.
        /// </summary>
        internal static bool conSecureHardwareEnabledAndCnvPerSignallingAstroAndCnvPerTermDataEnabledAndPacketDataNotDisabled(IAcpFeatureSection self)
        {
            var feature = self as Secure;
            var per = self.Parent as ConventionalPersonality;
            var isSecureOperationHardwareOrSoftwareWithAESorDES = IsSecureOperationHardwareOrSoftwareWithAESorDES(feature.RefSecureWide);
            bool haveDataProfile = false;
            bool value = false;
            var conSys = per.Signaling.CnvPerSignalingASTROSystem_A7498.ReferencedNode as ConventionalSystem;
            if (isSecureOperationHardwareOrSoftwareWithAESorDES && per.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.Value != 0)
            {
                if (conSys != null && conSys.General.CnvSysGeneralSystemType_A13262.Value != 2)
                {
                    if (feature.RefRadioWide.UserInformationAndPasswords.RadWideUserInformationAndPasswordsTacticalInhibitEnable_A34405.Value)
                    {
                        value = true;
                    }
                    else
                    {
                        // A missing or non-DataProfiles reference leaves value false.
                        var dataProfile = conSys.General.CnvSysGeneralDataProfileSelection_A13266.ReferencedNode as CoreFeatures.DataProfiles.DataProfiles;
                        if (dataProfile != null)
                        {
                            haveDataProfile = dataProfile.General.DataProfGeneralDataProfileType_A21320.Value == 0 || dataProfile.General.DataProfGeneralDataProfileType_A21320.Value == 3;
                            value = haveDataProfile && dataProfile.Features.DataProfFeaturesTerminalData_A9288.Value;
                        }
                    }
                }
            }

            return value;
        }

        /// <summary>
        /// Needs a non-zero strapping value, then either talkgroup disabled or rx type 0. Example:
        /// rx type 0 with secure operation 3 gives false, since 3 also needs non-zero rx type.
        /// </summary>
        internal static bool conSecureAdpAndNotNonAstroOrHwAndCnvChanStrappedNotClear(IAcpFeatureSection self)
        {
            var feature = self as Secure;
            var per = self.Parent as ConventionalPersonality;
            var rxSigType = per.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044;
            var secOp = feature.RefSecureWide.General.SecWideGeneralSecureOperation_A9067;

            if (feature.CnvPerSecureSecureClearStrapping1_A9090.Value != 0)
            {
                if (!per.ASTROTalkgroup.CnvPerASTROTalkgroupOptionsTalkGroupEnable_A9272.Value || rxSigType.Value == 0)
                {
                    return secOp.Value == 1 || (secOp.Value == 3 && rxSigType.Value != 0);
                }
            }

            return false;
        }

        /// <summary>
        /// Availability per option index. Index 0 is always true and index 3 needs a linked type 2
        /// system with non-zero rx type. Indexes other than 0 to 3 give false.
        /// </summary>
        public static bool ConManAccLiveDialgIsDisabled(IAcpFeatureSection self, int index)
        {
            bool value = false;
            var userInfoAndPass = FeatureManager.GetFeature(2045) as RadioWideRecset;
            // Reads section 10102 of the first radio-wide record. An empty recset would fail here.
            var radInfoPass = userInfoAndPass[0][10102] as UserInformationAndPasswords;
            var per = self.Parent as ConventionalPersonality;
            var conSys = per.Signaling.CnvPerSignalingASTROSystem_A7498.ReferencedNode as ConventionalSystem;
            var tiKill = per.ASTROCall.CnvPerTacticalInhibitKillOperation_A41553;
            var tiStun = per.ASTROCall.CnvPerTacticalInhibitStunOperation_A41557;
            var rxOnly = per.RxOptions.CnvPerRxOptionsReceiveOnlyPersonality_A8916;
            var curFeature = self as Phone;
            switch (index)
            {
                case 0:
                    value = true;
                    break;
                // Index 2: with tactical inhibit, non-zero rx type and a system whose type is not
                // 2, kill or stun mode 1 or 3 blocks it. Every other path allows it unless the
                // personality is receive-only.
                case 2:
                    if (radInfoPass.RadWideUserInformationAndPasswordsTacticalInhibitEnable_A34405.Value && per.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.Value != 0 && conSys != null)
                    {
                        if (conSys.General.CnvSysGeneralSystemType_A13262.Value != 2)
                        {
                            if (tiKill.Value == 1 || tiKill.Value == 3 || tiStun.Value == 1 || tiStun.Value == 3)
                            {
                                value = false;
                            }
                            else
                            {
                                value = !rxOnly.Value;
                            }
                        }
                        else
                        {
                            value = !rxOnly.Value;
                        } 
                    }
                    else
                    {
                        value = !rxOnly.Value;
                    }
                    break;
                // Index 1 follows the index 2 logic, but each allowing path also needs phone-wide
                // manual access live dialing to be off.
                case 1:
                    if (radInfoPass.RadWideUserInformationAndPasswordsTacticalInhibitEnable_A34405.Value && per.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.Value != 0 && conSys != null)
                    {
                        if (conSys.General.CnvSysGeneralSystemType_A13262.Value != 2)
                        {
                            if (tiKill.Value == 1 || tiKill.Value == 3 || tiStun.Value == 1 || tiStun.Value == 3)
                            {
                                value = false;
                            }
                            else
                            {
                                value = !curFeature.RefPhoneWide.General.PhnWideGeneralManualAccessLiveDialing_A8462.Value && !rxOnly.Value;
                            }
                        }
                        else
                        {
                            value = !curFeature.RefPhoneWide.General.PhnWideGeneralManualAccessLiveDialing_A8462.Value && !rxOnly.Value;
                        }
                    }
                    else
                    {
                        value = !curFeature.RefPhoneWide.General.PhnWideGeneralManualAccessLiveDialing_A8462.Value && !rxOnly.Value;
                    }
                    break;
                case 3: // Man Acc Entry
                    // With no linked system, index 3 stays false.
                    if (conSys != null)
                    {
                        value = conSys.General.CnvSysGeneralSystemType_A13262.Value == 2 && per.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.Value != 0;
                    }                    
                    break;
            }
            return value;
        }

        /// <summary>
        /// Revert type option 4 is always allowed, and 0 is allowed unless the personality is
        /// receive-only. Option 2 needs a linked type 2 system, talkgroup enabled, non-zero rx type
        /// and a non-zero emergency profile. Others give false.
        /// </summary>
        internal static bool conRevertTypeNotSelectedChanOrSelectedChanNotRxOnly(IAcpFeatureSection self, int index)
        {
            var feature = self as Signaling;
            var per = self.Parent as ConventionalPersonality;
            if (index == 4)
            {
                return true;
            }
            if(index == 0 && !per.RxOptions.CnvPerRxOptionsReceiveOnlyPersonality_A8916.Value)
            {
                return true;
            }
            if(index == 2)
            {
                var conSys = feature.CnvPerSignalingASTROSystem_A7498.ReferencedNode as ConventionalSystem;
                return conSys != null && (per.ASTROTalkgroup.CnvPerASTROTalkgroupOptionsTalkGroupEnable_A9272.Value
                                      && conSys != null
                                      && per.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.Value != 0
                                      && conSys.General.CnvSysGeneralSystemType_A13262.Value == 2
                                      && conSys.General.CnvSysGeneralEmergencyProfileSelection_A19421.Value != 0);
            }

            return false;
        }

        #endregion
    }
}
