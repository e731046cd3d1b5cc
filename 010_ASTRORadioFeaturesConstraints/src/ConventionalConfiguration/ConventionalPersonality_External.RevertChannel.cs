/*
 * Validates the records and settings chosen in a conventional personality's signaling fields:
 * mainly the revert channel, revert zone and system number, plus one flat audio check and one
 * applicability rule. Each public static method is tagged with a HostNode attribute naming a field
 * and a kind string. It receives the node being checked as self and, for record checks, the
 * candidate record as item, and returns true to accept or false to reject. Every rejection first
 * calls self.SendInvalidError with a key from Seven5 and then returns false. Five revert channel
 * checks share one shape: skip when IsRevertChannelInapplicable says so, branch on the channel
 * type key, and reject any type other than ID_CNV or ID_TRK.
 */
using System;
using System.Linq;
using Pritatro.CommonCPS;
using BL.Core.Interface;
using Pritatro.Common.CustomException;
using ASTRO.RadioFeatures.Consts;
using Pritatro.CommonCPS.Server.EntityModel;
using ASTRO.RadioFeatures.Utility;

namespace ASTRO.RadioFeatures.Constraints.ConventionalConfiguration
{
    public static partial class ConventionalPersonality_External
    {
        /// <summary>
        /// Limits the revert channel's position only when the radio identity's virtual model record
        /// matches the model ID passed to UtilityMack.IsProductModelIdEqual; for every other model
        /// this check accepts any record.
        /// </summary>
        [ReferSet("VirtualRadioModel")]
        [ReferSet("Channel")]
        [HostNode("Valid_Record", "CnvPerSignalingRevertChannel_A13267")]
        public static bool ConCheckForCorrectPersonalityTypeChanVal_48Channels(INode self, IRecord item)
        {
            IRecord VirtualModelIDSelRec = self.GetRadioIdentityModelOptionRecord("VirtualRadioModel");

            // RecNum is treated as zero-based. RecNum 47 gives 48, which is not above 48, and
            // passes; RecNum 48 gives 49 and is rejected with the maximum channel number error.
            if (UtilityMack.IsProductModelIdEqual("APX3000", VirtualModelIDSelRec) &&
                item.RecNum + 1 > 48)
            {
                self.SendInvalidError(Seven5.Invalid_MaximumChannelNumber_Apx3000);
                return false;
            }
            // Reached for non-matching models and for matching models at any of the first 48
            // positions.
            return true;
        }

        /// <summary>
        /// For a conventional channel, rejects it when its conventional personality is marked
        /// receive only. Trunked channels pass and any other channel type is rejected.
        /// </summary>
        [ReferSet("Channel")]
        [HostNode("Valid_Record", "CnvPerSignalingRevertChannel_A13267")]
        public static bool ConCheckForCorrectPersonalityTypeChanVal_CnvChannel(INode self, IRecord item)
        {
            // When IsRevertChannelInapplicable returns true the field is not validated at all, so
            // none of the checks below run or raise an error.
            if (IsRevertChannelInapplicable(self))
            {
                return true;
            }

            IListField ChannelTypeList = item.GetField("ZnChanCfgChannelsChannelType_A22241") as IListField;
            if (ChannelTypeList.Value == ZnChanCfgChannelsChannelType_A22241_Lov.ID_CNV.Key)
            {
                IRefField Channerl_Personality_ref = item.GetField("ZnChanCfgChannelsPersonality_A8698") as IRefField;
                // With no personality chosen, or one from a refer set other than
                // ASTROConvPersonality, there is nothing to inspect, so the channel passes.
                if (Channerl_Personality_ref.SelRecord == null ||
                    Channerl_Personality_ref.CurReferSetType != "ASTROConvPersonality")
                    return true;

                IBoolField ReceiveOnlyPersonalityBoolValue =
                               Channerl_Personality_ref.SelRecord.GetField("CnvPerRxOptionsReceiveOnlyPersonality_A8916") as IBoolField;

                // The receive-only flag is read from the selected personality record, not from the
                // channel record itself.
                if (ReceiveOnlyPersonalityBoolValue.Value == true)
                {
                    self.SendInvalidError(Seven5.System_NotSupportRxPerInCnvChannel_Error);
                    return false;
                }
                return true;
            }
            else if (ChannelTypeList.Value == ZnChanCfgChannelsChannelType_A22241_Lov.ID_TRK.Key)
            {
                return true;
            }
            else
            {
                // Any channel type key other than ID_CNV or ID_TRK lands here.
                self.SendInvalidError(Seven5.InValid_Type_NotSupport);
                return false;
            }
        }

        /// <summary>
        /// Rejects a conventional channel when three things hold together: its personality's
        /// receive voice type is not ID_NONASTRO, talkgroups are enabled, and the channel's
        /// conventional channel reference selects ID_ATG or ID_DYN as its talkgroup ID. Other
        /// combinations and trunked channels pass.
        /// </summary>
        [ReferSet("Channel")]
        [HostNode("Valid_Record", "CnvPerSignalingRevertChannel_A13267")]
        [ReferSet("ConventionalFreqOptions")]
        public static bool ConCheckForCorrectPersonalityTypeChanVal_CnvChannel_FreqOptions(INode self, IRecord item)
        {
            if (IsRevertChannelInapplicable(self))
            {
                return true;
            }

            IListField ChannelTypeList = item.GetField("ZnChanCfgChannelsChannelType_A22241") as IListField;
            if (ChannelTypeList.Value == ZnChanCfgChannelsChannelType_A22241_Lov.ID_CNV.Key)
            {
                IRefField Channel_Personality_ref = item.GetField("ZnChanCfgChannelsPersonality_A8698") as IRefField;
                if (Channel_Personality_ref.SelRecord == null ||
                    Channel_Personality_ref.CurReferSetType != "ASTROConvPersonality")
                    return true;

                IListField RxVoiceSignalTypeValue =
                               Channel_Personality_ref.SelRecord.GetField("CnvPerRxOptionsRxVoiceSignalType_A9044") as IListField;

                IBoolField TalkgroupEnableBoolValue =
                                Channel_Personality_ref.SelRecord.GetField("CnvPerASTROTalkgroupOptionsTalkGroupEnable_A9272") as IBoolField;

                // Both conditions are needed. A personality with ID_NONASTRO receive voice, or
                // with talkgroups off, skips the reference lookup and passes.
                if (RxVoiceSignalTypeValue.Value != CnvPerRxOptionsRxVoiceSignalType_A9044_Lov.ID_NONASTRO.Key && TalkgroupEnableBoolValue.Value == true)
                {
                    IRefField ChannelConventionalReference_ref = item.GetField("ZnChanCfgChannelsConventionalChannelReference_A20560") as IRefField;
                    IRecord ConventionalChanell = ChannelConventionalReference_ref.SelRecord;

                    // A channel with no conventional channel reference selected, or whose
                    // referenced record lacks the talkgroup ID field, passes.
                    if (ConventionalChanell != null)
                    {
                        IRefField ConventionalChannelOptionsASTROTalkgroupID = ConventionalChanell.GetField("CnvPerConventionalChannelOptionsASTROTalkgroupID_A9281") as IRefField;
                        if (ConventionalChannelOptionsASTROTalkgroupID != null)
                        {
                            if (ConventionalChannelOptionsASTROTalkgroupID.Value == CnvPerConventionalChannelOptionsASTROTalkgroupID_A9281_Lov.ID_ATG.Key ||
                                ConventionalChannelOptionsASTROTalkgroupID.Value == CnvPerConventionalChannelOptionsASTROTalkgroupID_A9281_Lov.ID_DYN.Key)
                            {
                                // Only the two talkgroup keys ID_ATG and ID_DYN are refused; any
                                // other talkgroup ID value falls through to success.
                                self.SendInvalidError(Seven5.System_NotSupportRxPerConTalkgroupInCnvChannel_Error);
                                return false;
                            }
                        }
                    }
                }
                return true;
            }
            else if (ChannelTypeList.Value == ZnChanCfgChannelsChannelType_A22241_Lov.ID_TRK.Key)
            {
                return true;
            }
            else
            {
                self.SendInvalidError(Seven5.InValid_Type_NotSupport);
                return false;
            }
        }

        /// <summary>
        /// Checks a conventional channel against two rules in order. First, no ID_DVRS conventional
        /// system may use it as its dynamic regroup channel. Second, its conventional personality's
        /// signaling setup must point to a system whose emergency profile selection reports
        /// IsValuePrepend false.
        /// </summary>
        [ReferSet("Zones")]
        [HostNode("Valid_Record", "CnvPerSignalingRevertChannel_A13267")]
        [ReferSet("Channel")]
        [ReferSet("ConventionalSystem", Optional = true)]
        public static bool ConCheckForCorrectPersonalityTypeChanVal_CnvChannel_System(INode self, IRecord item)
        {
            if (IsRevertChannelInapplicable(self))
            {
                return true;
            }

            IListField ChannelTypeList = item.GetField("ZnChanCfgChannelsChannelType_A22241") as IListField;
            if (ChannelTypeList.Value == ZnChanCfgChannelsChannelType_A22241_Lov.ID_CNV.Key)
            {
                //******Additional Case #5 -- Start******//
                IRecSet ConventionalSystems = self.GetRecSetOfTopLevel("ConventionalSystem");
                // The conventional system refer set is optional for this method, so a null record
                // set simply skips the regroup scan.
                if (ConventionalSystems != null)
                {
                    IListField GeneralSystemType_ListField = null;
                    IBoolField DynamicRegroupEn_BoolField = null;
                    IRefField DynamicRegroupChannel_RefField = null;

                    // The scan stops at the first matching system. The three field variables are
                    // reassigned on each pass and are read only inside the loop.
                    foreach (IRecord ConventionalSystem in ConventionalSystems)
                    {
                        GeneralSystemType_ListField = ConventionalSystem.GetField("CnvSysGeneralSystemType_A13262") as IListField;
                        DynamicRegroupEn_BoolField = ConventionalSystem.GetField("CnvSysFeatureDynRegroupEn_A40146") as IBoolField;
                        DynamicRegroupChannel_RefField = ConventionalSystem.GetField("CnvSysFeatureDynRegroupChannel_A40144") as IRefField;

                        // A system matches only when its type is ID_DVRS, dynamic regroup is
                        // enabled, and its regroup channel reference selects this same channel
                        // record object.
                        if (GeneralSystemType_ListField.Value == CnvSysGeneralSystemType_A13262_Lov.ID_DVRS.Key &&
                            DynamicRegroupEn_BoolField.Value == true &&
                            DynamicRegroupChannel_RefField.SelRecord != null &&
                            DynamicRegroupChannel_RefField.SelRecord == item)
                        {
                            self.SendInvalidError(Seven5.System_ChannelIsReferenceByDVRSSystemRegroup_Error);
                            return false;
                        }
                    }
                }
                //******Additional Case #5 -- End******//

                IRefField Channel_Personality_ref = item.GetField("ZnChanCfgChannelsPersonality_A8698") as IRefField;
                // As in the other checks, no personality or a non-conventional personality ends
                // validation with success, but only after the regroup scan has already run.
                if (Channel_Personality_ref.SelRecord == null ||
                    Channel_Personality_ref.CurReferSetType != "ASTROConvPersonality")
                    return true;

                IListField
                TxVoiceSignalTypeValue = Channel_Personality_ref.SelRecord.GetField("CnvPerTxOptionsTxVoiceSignalType_A9574") as IListField,
                TypeValue = Channel_Personality_ref.SelRecord.GetField("CnvPerSignalingSignalingType_A9129") as IListField;

                // ID_NONASTRO transmit with ID_MDC signaling passes when no system number is
                // chosen, or when that system's emergency profile selection reports IsValuePrepend
                // false. Otherwise control falls through and, because the transmit type is not
                // ID_ASTRO, reaches the error below.
                if (TxVoiceSignalTypeValue.Value == CnvPerTxOptionsTxVoiceSignalType_A9574_Lov.ID_NONASTRO.Key &&
                    TypeValue.Value == CnvPerSignalingSignalingType_A9129_Lov.ID_MDC.Key)
                {
                    IRefField SignalSystemNumberSelRecord =
                    Channel_Personality_ref.SelRecord.GetField("CnvPerSignalingSystemNumber_A9243") as IRefField;

                    // An unset system number ends the check with success before any profile field
                    // is read.
                    if (SignalSystemNumberSelRecord.SelRecord == null)
                    {
                        return true;
                    }

                    IRefField ProfileSelectRefValue =
                              SignalSystemNumberSelRecord.SelRecord.GetField("CnvSysGeneralEmergencyProfileSelection_A19421") as IRefField;

                    if (!ProfileSelectRefValue.IsValuePrepend)
                    {
                        return true;
                    }
                }

                // ID_ASTRO transmit passes in two cases: no system is chosen and the reference is
                // not a prepended value, or the chosen system's emergency profile selection
                // reports IsValuePrepend false.
                if (TxVoiceSignalTypeValue.Value == CnvPerTxOptionsTxVoiceSignalType_A9574_Lov.ID_ASTRO.Key)
                {
                    IRefField ASTROSystemRefValue =
                                   Channel_Personality_ref.SelRecord.GetField("CnvPerSignalingASTROSystem_A7498") as IRefField;

                    if (ASTROSystemRefValue.SelRecord == null && !ASTROSystemRefValue.IsValuePrepend)
                    {
                        return true;
                    }

                    if (ASTROSystemRefValue.SelRecord != null)
                    {
                        IRefField ProfileSelectRefValue =
                                   ASTROSystemRefValue.SelRecord.GetField("CnvSysGeneralEmergencyProfileSelection_A19421") as IRefField;

                        if (!ProfileSelectRefValue.IsValuePrepend)
                        {
                            return true;
                        }
                    }
                }
                // Reached by every conventional case not accepted above. This includes ID_NONASTRO
                // transmit with a signaling type other than ID_MDC, any other transmit type, and
                // ID_ASTRO with a chosen system whose profile selection reports IsValuePrepend
                // true.
                self.SendInvalidError(Seven5.System_PerASTROTypeShouldHaveASTROSystemSendTalkgrpInPersonality_Error);
                return false;
            }
            else if (ChannelTypeList.Value == ZnChanCfgChannelsChannelType_A22241_Lov.ID_TRK.Key)
            {
                return true;
            }
            else
            {
                self.SendInvalidError(Seven5.InValid_Type_NotSupport);
                return false;
            }
        }

        /// <summary>
        /// Counterpart of the conventional checks for trunked channels. Conventional channels pass.
        /// Trunked channels are rejected for ID_ATG or ID_DYN talkgroups, and then a
        /// non-conventional personality must pass ValidTransmitMode and ValidCompositeItem, in that
        /// order.
        /// </summary>
        [HostNode("Valid_Record", "CnvPerSignalingRevertChannel_A13267")]
        [ReferSet("Channel")]
        [ReferSet("ASTRO25TrunkingPersonality", Optional = true)]
        [ReferSet("CommonTypeIITrunkingPersonality", Optional = true)]
        public static bool ConCheckForCorrectPersonalityTypeChanVal_TrkChannel(INode self, IRecord item)
        {
            if (IsRevertChannelInapplicable(self))
            {
                return true;
            }

            IListField ChannelTypeList = item.GetField("ZnChanCfgChannelsChannelType_A22241") as IListField;
            if (ChannelTypeList.Value == ZnChanCfgChannelsChannelType_A22241_Lov.ID_CNV.Key)
            {
                return true;
            }
            else if (ChannelTypeList.Value == ZnChanCfgChannelsChannelType_A22241_Lov.ID_TRK.Key)
            {
                IRefField TalkgroupRefValue =
                                item.GetField("ZnChanCfgChannelsTalkgroup_A9276") as IRefField;
                // The talkgroup check runs before the personality lookup, so it applies even when
                // no personality is selected.
                if (TalkgroupRefValue.Value == ZnChanCfgChannelsTalkgroup_A9276_Lov.ID_ATG.Key ||
                    TalkgroupRefValue.Value == ZnChanCfgChannelsTalkgroup_A9276_Lov.ID_DYN.Key)
                {
                    self.SendInvalidError(Seven5.System_NotSupportRxPerConTalkgroupInTrkChannel_Error);
                    return false;
                }

                IRefField Channel_Personality_ref = item.GetField("ZnChanCfgChannelsPersonality_A8698") as IRefField;
                // The refer set test is inverted from the conventional checks: a conventional
                // personality is skipped here, and only other personalities are inspected.
                if (Channel_Personality_ref.SelRecord == null ||
                    Channel_Personality_ref.CurReferSetType == "ASTROConvPersonality")
                    return true;

                // Only the first failing helper reports, so a personality failing both gets only
                // the transmit mode error.
                if (!ValidTransmitMode(Channel_Personality_ref))
                {
                    self.SendInvalidError(Seven5.System_TransmitModeIsInvalidInTrkChannel_Error);
                    return false;
                }

                if (!ValidCompositeItem(Channel_Personality_ref))
                {
                    self.SendInvalidError(Seven5.System_PerCompositeIsNONEInTrkChannel_Error);
                    return false;
                }

                return true;
            }
            else
            {
                self.SendInvalidError(Seven5.InValid_Type_NotSupport);
                return false;
            }
        }

        /// <summary>
        /// Rejects a trunked revert channel when the first VirtualRadioOptions record has its
        /// emergency revert capable flag cleared. Conventional channels pass, and so do trunked
        /// ones when that record set is null or empty.
        /// </summary>
        [ReferSet("VirtualRadioOptions")]
        [HostNode("Valid_Record", "CnvPerSignalingRevertChannel_A13267")]
        [ReferSet("Channel")]
        public static bool ConCheckForCorrectPersonalityTypeChanVal_TrkChannel_VirtualOption(INode self, IRecord item)
        {
            if (IsRevertChannelInapplicable(self))
            {
                return true;
            }

            IListField ChannelTypeList = item.GetField("ZnChanCfgChannelsChannelType_A22241") as IListField;
            if (ChannelTypeList.Value == ZnChanCfgChannelsChannelType_A22241_Lov.ID_CNV.Key)
            {
                return true;
            }
            else if (ChannelTypeList.Value == ZnChanCfgChannelsChannelType_A22241_Lov.ID_TRK.Key)
            {
                // The record set is looked up through the document root rather than directly
                // through self as the other checks do.
                IRecSet VirtualSelRecords =
                                    self.Document.Root.GetRecSetOfTopLevel("VirtualRadioOptions");

                // Only the record at index 0 is consulted, so any further records have no effect
                // on the result.
                if (VirtualSelRecords != null && VirtualSelRecords.Count() > 0)
                {
                    IBoolField RevertSupportBool =
                    VirtualSelRecords[0].GetField("RadWideLabtoolEmergencyRevertCapable_A41918") as IBoolField;

                    if (RevertSupportBool.Value == false)
                    {
                        self.SendInvalidError(Seven5.System_TrkChannelCannotSupportEmRevert_Error);
                        return false;
                    }
                }
                return true;

            }
            else
            {
                self.SendInvalidError(Seven5.InValid_Type_NotSupport);
                return false;
            }
        }

        /// <summary>
        /// Applies only to models that UtilityMack.IsMobileOnly accepts. For them, analog flat
        /// audio may be on only when the signaling type is ID_NONE. Other models pass.
        /// </summary>
        [ReferSet("VirtualRadioModel")]
        [HostNode("Valid", "CnvPerAdvancedAnalogFlatAudio_A7443")]
        public static bool ConSignalingIsNoneOrAnalogFlatAudioDisabled(INode self)
        {
            IRecord VirtualModelIDSelRec = self.GetRadioIdentityModelOptionRecord("VirtualRadioModel");

            if (UtilityMack.IsMobileOnly(VirtualModelIDSelRec))
            {
                IBoolField AnalogFlatAudioBoolValue = self.GetSibling("CnvPerAdvancedAnalogFlatAudio_A7443") as IBoolField;
                IListField SignalingTypeListValue = self.GetSibling("CnvPerSignalingSignalingType_A9129") as IListField;

                // Passes when either flat audio is off or signaling is ID_NONE. It fails only when
                // flat audio is on together with some other signaling type.
                if (SignalingTypeListValue.Value == CnvPerSignalingSignalingType_A9129_Lov.ID_NONE.Key ||
                    AnalogFlatAudioBoolValue.Value == false)
                {
                    return true;
                }
                self.SendInvalidError(Seven5.System_AnalogFlatAudioIsNotSupported_Error);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Rejects a revert zone record that has dynamic zone enabled or an RSI mode other than
        /// ID_DISABLED. A null item passes.
        /// </summary>
        [HostNode("Valid_Record", "CnvPerSignalingRevertZone_A13269")]
        [ReferSet("Zones")]
        public static bool ConZoneReferencedIsNormalOrDynamicOneBased(INode self, IRecord item)
        {
            if (item != null)
            {
                IBoolField ZnChanCfgZoneDynamicZoneEnableBool = item.GetField("ZnChanCfgZoneDynamicZoneEnable_A41257") as IBoolField;
                IListField ZoneChannelAssignmentRSIModeValue = item.GetField("ZoneChannelAssignmentRSIMode_A41831") as IListField;
                if (ZnChanCfgZoneDynamicZoneEnableBool.Value == true ||
                    ZoneChannelAssignmentRSIModeValue.Value != ZoneChannelAssignmentRSIMode_A41831_Lov.ID_DISABLED.Key)
                {
                    self.SendInvalidError(Seven5.System_SelectedZoneAlreadyReferenced_Error);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Returns an applicability flag rather than raising an error, so SendInvalidError is not
        /// called here.
        /// </summary>
        [HostNode("Applicable", "CnvPerSignalingEmergencyPTTID_A7944")]
        [ReferSet("ConventionalSystem")]
        [ReferSet("ConventionalEmergencyProfiles", Optional = true)]
        public static bool ConCnvPerTypeIsMDCAndRxSigTypeIsNotAstroAndCnvRxOnlyDisableAndMdcSysEmerIsAlarmCall(INode self)
        {
            IRefField CnvSysSelRecord = self.GetSibling("CnvPerSignalingSystemNumber_A9243") as IRefField;

            // There are three outcomes. With a chosen system and emergency profile, the rule
            // applies only when the profile type is ID_ALARMANDCALL and the system type is ID_MDC.
            // With no profile but a prepended value, it does not apply. With no system, or no
            // profile and no prepended value, it applies by default.
            if (CnvSysSelRecord.SelRecord != null)
            {
                IRefField EmerProfilesSelRecord = CnvSysSelRecord.SelRecord.GetField("CnvSysGeneralEmergencyProfileSelection_A19421") as IRefField;

                if (EmerProfilesSelRecord.SelRecord != null)
                {
                    IListField CnvEmerProfGeneralEmergencyType = EmerProfilesSelRecord.SelRecord.GetField("CnvEmerProfGeneralEmergencyType_A7960") as IListField;
                    IListField CnvSysGeneralSystemType = CnvSysSelRecord.SelRecord.GetField("CnvSysGeneralSystemType_A13262") as IListField;

                    return CnvEmerProfGeneralEmergencyType.Value == CnvEmerProfGeneralEmergencyType_A7960_Lov.ID_ALARMANDCALL.Key &&
                        CnvSysGeneralSystemType.Value == CnvSysGeneralSystemType_A13262_Lov.ID_MDC.Key;
                }
                else if (EmerProfilesSelRecord.IsValuePrepend)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Validates the chosen conventional system record. Signaling type ID_NONE accepts any
        /// system. Otherwise a DVRS conflict is checked first, and then the system type must pair
        /// with the signaling type. This variant accepts only the ID_MDC pairing.
        /// </summary>
        [ReferSet("DVRSWide", Optional = true)]
        [ReferSet("ConventionalSystem")]
        [HostNode("Valid_Record", "CnvPerSignalingSystemNumber_A9243")]
        [ReferSet("DVRSProfiles", Optional = true)]
        [ProductCPVersionAttribute(Version = "-12.00.00")]
        public static bool ConSysNumRecrefIsValid(INode self,IRecord item)
        {
            IListField sigTypeValue = self.GetSibling("CnvPerSignalingSignalingType_A9129") as IListField;
            // Returning early here skips both the DVRS check and the type pairing.
            if (sigTypeValue.Value == CnvPerSignalingSignalingType_A9129_Lov.ID_NONE.Key)
            {
                return true;
            }

            IRecSet DVRSWide = self.GetRecSetOfTopLevel("DVRSWide");
            // Only the first DVRSWide record is read, and the conflict check runs only when its
            // hardware enable flag is set.
            if (DVRSWide != null&&DVRSWide.TotalNum > 0)
            {
                var DVRSRecord = DVRSWide[0];
                var DVRSEnable = DVRSRecord.GetField("RadErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911") as IBoolField;
                if (DVRSEnable.Value)
                {
                    var profSel = self.GetSibling("CnvPerFeaturesDVRSProf_A41794") as IRefField;
                    var sysEn = item.GetField("CnvSysFeaturesStatus_A9186") as IBoolField;

                    // Rejects only when all three hold: a DVRS profile is selected on the
                    // personality, that profile has DVRSProfGeneralGenStsOnDVRSModChg_A41801 set,
                    // and the chosen system's CnvSysFeaturesStatus_A9186 is on.
                    if (profSel.SelRecord != null &&
                        (profSel.SelRecord.GetField("DVRSProfGeneralGenStsOnDVRSModChg_A41801") as IBoolField).Value == true &&
                        sysEn.Value)
                    {
                        self.SendInvalidError(Seven5.Error_DVRSSysEnableWithGenStsOnDVRSModChgOn);
                        return false;
                    }

                }
            }

            //Case Num 10, Case Num 11, Case Num 12
            IListField CnvSysGeneralSystemType = item.GetField("CnvSysGeneralSystemType_A13262") as IListField;
            // Example: an ID_MDC system with ID_MDC signaling passes. Any other pairing, such as
            // an ID_MDC system with a different signaling type, gets Error_NotReference_MdcSys.
            if ((CnvSysGeneralSystemType.Value == CnvSysGeneralSystemType_A13262_Lov.ID_MDC.Key && sigTypeValue.Value == CnvPerSignalingSignalingType_A9129_Lov.ID_MDC.Key))
                return true;

            self.SendInvalidError(Seven5.Error_NotReference_MdcSys);
            return false;
        }

        /// <summary>
        /// Same flow as ConSysNumRecrefIsValid under a different ProductCPVersionAttribute range,
        /// but it also accepts an ID_QCII system paired with ID_QCII signaling.
        /// </summary>
        [HostNode("Valid_Record", "CnvPerSignalingSystemNumber_A9243")]
        [ReferSet("DVRSWide", Optional = true)]
        [ReferSet("DVRSProfiles", Optional = true)]
        [ReferSet("ConventionalSystem")]
        [ProductCPVersionAttribute(Version = "12.00.00-14.00.00")]
        public static bool ConSysNumRecrefIsValid_7145(INode self, IRecord item)
        {
            IListField sigTypeValue = self.GetSibling("CnvPerSignalingSignalingType_A9129") as IListField;
            if (sigTypeValue.Value == CnvPerSignalingSignalingType_A9129_Lov.ID_NONE.Key)
            {
                return true;
            }

            IRecSet DVRSWide = self.GetRecSetOfTopLevel("DVRSWide");
            if (DVRSWide != null && DVRSWide.TotalNum > 0)
            {
                var DVRSRecord = DVRSWide[0];
                var DVRSEnable = DVRSRecord.GetField("RadErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911") as IBoolField;
                if (DVRSEnable.Value)
                {
                    var profSel = self.GetSibling("CnvPerFeaturesDVRSProf_A41794") as IRefField;
                    var sysEn = item.GetField("CnvSysFeaturesStatus_A9186") as IBoolField;

                    if (profSel.SelRecord != null &&
                        (profSel.SelRecord.GetField("DVRSProfGeneralGenStsOnDVRSModChg_A41801") as IBoolField).Value == true &&
                        sysEn.Value)
                    {
                        self.SendInvalidError(Seven5.Error_DVRSSysEnableWithGenStsOnDVRSModChgOn);
                        return false;
                    }
                }
            }

            //Case Num 10, Case Num 11, Case Num 12
            IListField CnvSysGeneralSystemType = item.GetField("CnvSysGeneralSystemType_A13262") as IListField;
            // Both pairings compare the same system and signaling fields, so a mixed pairing such
            // as an ID_QCII system with ID_MDC signaling fails.
            if ((CnvSysGeneralSystemType.Value == CnvSysGeneralSystemType_A13262_Lov.ID_MDC.Key && sigTypeValue.Value == CnvPerSignalingSignalingType_A9129_Lov.ID_MDC.Key) ||
                (CnvSysGeneralSystemType.Value == CnvSysGeneralSystemType_A13262_Lov.ID_QCII.Key && sigTypeValue.Value == CnvPerSignalingSignalingType_A9129_Lov.ID_QCII.Key))
                return true;

            // The same error key is sent whichever pairing was expected.
            self.SendInvalidError(Seven5.Error_NotReference_MdcSys);
            return false;
        }

        /// <summary>
        /// Same as ConSysNumRecrefIsValid_7145, except the DVRS conflict check is also skipped when
        /// the virtual radio options record reports RadioWideDVRSTrunkingStatusCapability_A42772
        /// true.
        /// </summary>
        [HostNode("Valid_Record", "CnvPerSignalingSystemNumber_A9243")]
        [ReferSet("DVRSWide", Optional = true)]
        [ReferSet("DVRSProfiles", Optional = true)]
        [ReferSet("ConventionalSystem")]
        [ReferSet("VirtualRadioOptions")]
        [ProductCPVersionAttribute(Version = "14.00.00")]
        public static bool ConSysNumRecrefIsValid_7155(INode self, IRecord item)
        {
            IListField sigTypeValue = self.GetSibling("CnvPerSignalingSignalingType_A9129") as IListField;
            if (sigTypeValue.Value == CnvPerSignalingSignalingType_A9129_Lov.ID_NONE.Key)
            {
                return true;
            }

            IRecSet DVRSWide = self.GetRecSetOfTopLevel("DVRSWide");
            if (DVRSWide != null && DVRSWide.TotalNum > 0)
            {
                var DVRSRecord = DVRSWide[0];
                var DVRSEnable = DVRSRecord.GetField("RadErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911") as IBoolField;

                // The options record is fetched only inside the DVRSWide branch, so it is never
                // read when there are no DVRSWide records.
                IRecord VirtualOptionsRecord = self.GetRadioIdentityModelOptionRecord("VirtualRadioOptions");
                IBoolField trkStatusCapability = VirtualOptionsRecord.GetField("RadioWideDVRSTrunkingStatusCapability_A42772") as IBoolField;

                // Example: DVRS hardware enabled with trunking status capability false runs the
                // profile and status check. Capability true skips straight to the type pairing.
                if ((DVRSEnable.Value) && (!trkStatusCapability.Value))
                {
                    var profSel = self.GetSibling("CnvPerFeaturesDVRSProf_A41794") as IRefField;
                    var sysEn = item.GetField("CnvSysFeaturesStatus_A9186") as IBoolField;

                    if (profSel.SelRecord != null &&
                        (profSel.SelRecord.GetField("DVRSProfGeneralGenStsOnDVRSModChg_A41801") as IBoolField).Value == true &&
                        sysEn.Value)
                    {
                        self.SendInvalidError(Seven5.Error_DVRSSysEnableWithGenStsOnDVRSModChgOn);
                        return false;
                    }
                }
            }

            //Case Num 10, Case Num 11, Case Num 12
            IListField CnvSysGeneralSystemType = item.GetField("CnvSysGeneralSystemType_A13262") as IListField;
            // Accepted pairings match the 7145 variant: ID_MDC with ID_MDC, or ID_QCII with
            // ID_QCII.
            if ((CnvSysGeneralSystemType.Value == CnvSysGeneralSystemType_A13262_Lov.ID_MDC.Key && sigTypeValue.Value == CnvPerSignalingSignalingType_A9129_Lov.ID_MDC.Key) ||
                (CnvSysGeneralSystemType.Value == CnvSysGeneralSystemType_A13262_Lov.ID_QCII.Key && sigTypeValue.Value == CnvPerSignalingSignalingType_A9129_Lov.ID_QCII.Key))
                return true;

            self.SendInvalidError(Seven5.Error_NotReference_MdcSys);
            return false;
        }
    }
}
