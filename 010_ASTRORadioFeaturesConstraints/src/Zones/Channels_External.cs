/*
 * Static constraint methods for channel records inside zones: validity checks, default values,
 * maximum text lengths, editability, applicability and one record-set setter, each tied to a
 * channel field through attributes. Most methods start by reading the sibling channel-type list
 * field and branch on ID_CNV versus ID_TRK, then follow the personality reference to its selected
 * record and, from there, the signaling or trunking system record. Failing checks call
 * SendInvalidError on the node before returning false, so each rejection carries an error code.
 * Private helpers at the end resolve trunking personality and system fields and treat a field that
 * cannot be found as passing. The class keeps no state of its own; every result is read fresh from
 * the record tree at the time of the call.
 */
using System;
using System.Linq;
using System.Globalization;
using BL.Core.Interface;
using BL.Constructor.Attribute;
using Pritatro.Common.CustomException;
using ASTRO.RadioFeatures.Consts;
using ASTRO.RadioFeatures.Constraints.Utility;

namespace ASTRO.RadioFeatures.Constraints.Zones
{
    [ConstraintSettingClassAttribute("Channel", ConstraintLevel.MibFamily)]
    public static class Channels_External
    {
        [ReferSetAttribute("CommonTypeIITrunkingSystem", Optional = true)]
        [HostNodeAttribute("Valid_PrependValue", "ZnChanCfgChannelsTalkgroup_A9276")]
        [ReferSetAttribute("ASTRO25TrunkingTalkgroup", Optional = true)]
        [ReferSetAttribute("CommonTypeIITrunkingTalkgroup", Optional = true)]
        [ReferSetAttribute("ASTROConvPersonality", Optional = true)]
        [ReferSetAttribute("ASTRO25TrunkingPersonality", Optional = true)]
        [ReferSetAttribute("CommonTypeIITrunkingPersonality", Optional = true)]
        [ReferSetAttribute("ASTRO25TrunkingSystem", Optional = true)]
        public static bool ConTalkgroupSelectionIsValid_DYN(INode self, string item)
        {
            // The channel type decides which rules apply; the cast assumes the sibling is a list
            // field, so a missing or differently typed sibling would throw on Value rather than
            // return false.
            IListField channelType = self.GetSibling("ZnChanCfgChannelsChannelType_A22241") as IListField;
            if (channelType.Value == ZnChanCfgChannelsChannelType_A22241_Lov.ID_CNV.Key)
            {
                return true;
            }

            IRefField refField = self.GetSibling("ZnChanCfgChannelsPersonality_A8698") as IRefField;
            IRecord selRecord = refField.SelRecord;
            // Without a selected personality, or with an ASTROConvPersonality one, there is no
            // trunking personality to check against, so any talkgroup choice passes.
            if (selRecord == null||refField.CurReferSetType=="ASTROConvPersonality")
            {
                return true;
            }

            // item is the prepend key being validated; ATG is accepted here without the
            // announcement-group check that ConTalkgroupSelectionIsValid applies.
            if (item == ZnChanCfgChannelsTalkgroup_A9276_Lov.ID_ATG.Key)
            {
                return true;
            }

            if (item == ZnChanCfgChannelsTalkgroup_A9276_Lov.ID_DYN.Key)
            {
                IRecord channelRec = null;
                // The dynamic regroup channel on the system is compared against a channel record,
                // so that record must be found first whether this field sits directly in the
                // Channel set or in a set that refers to it.
                if (self.RecSet.Name == "Channel")
                {
                    channelRec = self.Parent as IRecord;
                }
                else
                {
                    // For repeat
                    channelRec = (self.Parent as IRecord).ListAllReferFieldsInSet("Channel")[0].Parent as IRecord;
                }

                // DYN is only accepted when the personality's trunking system has dynamic
                // regrouping enabled and names this very channel as its regroup channel.
                if (!DynamicRegroupingChannelMustMatch(channelRec, selRecord))
                {
                    self.SendInvalidError(CPSErrorCodes.CON_CALLALERTFEATURE_NOT_EQUAL_DYNAMICREGROUP_CHANNEL);
                    return false;
                }

                return true;
            }

            // Any prepend key other than ATG and DYN reaches here and is rejected, so only those
            // two keys can pass on a non-ID_CNV channel with a trunking personality.
            self.SendInvalidError(CPSErrorCodes.CON_DYNAMICREGROUPING_TG_NOT_SUPPORT);
            return false;
        }

        [ReferSetAttribute("Zones")]
        [HostNodeAttribute("Valid", "Record")]
        public static bool ConCnvTypeIsValid(INode self)
        {
            // Runs against the record itself, so the channel type is read with GetField on the
            // record path instead of GetSibling; both FPP flags come from the enclosing Zones
            // record.
            IListField chanType = (self as INodePath).GetField("ZnChanCfgChannelsChannelType_A22241") as IListField;
            IBoolField chanIsPartOfFppZone = ((self as INodePath).GetIntraTopSetRecord("Zones") as INodePath).GetField("ZnChanCfgFPPProtectionFPPEnable_A19562") as IBoolField;
            IBoolField chanIsProtecteZone = ((self as INodePath).GetIntraTopSetRecord("Zones") as INodePath).GetField("ZnChanCfgFPPProtectionProtectedZone_A8765") as IBoolField;

            // ID_CNV channels always pass; any other channel type is rejected as soon as either
            // FPP flag on its zone is set, and passes when both are clear.
            if (chanType.Value == ZnChanCfgChannelsChannelType_A22241_Lov.ID_CNV.Key)
            {
                return true;
            }

            if (chanIsPartOfFppZone.Value || chanIsProtecteZone.Value)
            {
                self.SendInvalidError(CPSErrorCodes.CON_SCAN_CHANTYPE_TRUNKING_TALKGROUP_INVALID);
                return false;
            }
            return true;
        }

        [ReferSetAttribute("ConventionalSystem")]
        [HostNodeAttribute("Valid_Record", "ZnChanCfgChannelsConventionalChannelReference_A20560")]
        [ReferSetAttribute("ASTROConvPersonality")]
        [ReferSetAttribute("ConventionalFreqOptions")]
        public static bool ConIsCnvFreqOptValid(INode self, IRecord item)
        {
            // Inactive channels are never checked, so the rule only bites once
            // ChannelsActiveChannel is true.
            IBoolField active = self.GetSibling("ChannelsActiveChannel") as IBoolField;
            if (!active.Value)
            {
                return true;
            }

            IListField chanType = self.GetSibling("ZnChanCfgChannelsChannelType_A22241") as IListField;
            if (chanType.Value == ZnChanCfgChannelsChannelType_A22241_Lov.ID_CNV.Key)
            {
                IRefField refField = self.GetSibling("ZnChanCfgChannelsPersonality_A8698") as IRefField;
                IRecord selRecord = refField.SelRecord;
                // The rule only concerns an ID_CNV channel whose personality comes from
                // ASTROConvPersonality; a missing selection or another personality set passes.
                if (selRecord == null || refField.CurReferSetType != "ASTROConvPersonality")
                {
                    return true;
                }

                // item is the candidate conventional frequency option record, so its talkgroup ID
                // is read from the candidate while the signal type and talkgroup enable are read
                // from the channel's personality.
                IListField rxSignalType = (selRecord as INodePath).GetField("CnvPerRxOptionsRxVoiceSignalType_A9044") as IListField;
                IBoolField asTROTgEnable = (selRecord as INodePath).GetField("CnvPerASTROTalkgroupOptionsTalkGroupEnable_A9272") as IBoolField;
                IRefField cnvPerASTROTalkgroupID = (item as INodePath).GetField("CnvPerConventionalChannelOptionsASTROTalkgroupID_A9281") as IRefField;
                // All three must hold for the check to go on: receive signal type other than
                // ID_NONASTRO, talkgroup enable set, and the candidate's talkgroup ID set to DYN.
                if (rxSignalType.Value != CnvPerRxOptionsRxVoiceSignalType_A9044_Lov.ID_NONASTRO.Key
                    && asTROTgEnable.Value
                    && cnvPerASTROTalkgroupID.Value == CnvPerConventionalChannelOptionsASTROTalkgroupID_A9281_Lov.ID_DYN.Key)
                {
                    IRefField signalingSystem = (selRecord as INodePath).GetField("CnvPerSignalingASTROSystem_A7498") as IRefField;
                    // Check signaling system has been set or not
                    if (signalingSystem.SelRecord == null)
                    {
                        return true;
                    }

                    IListField sysType = (signalingSystem.SelRecord as INodePath).GetField("CnvSysGeneralSystemType_A13262") as IListField;
                    IBoolField dynRegroupEnable = (signalingSystem.SelRecord as INodePath).GetField("CnvSysFeatureDynRegroupEn_A40146") as IBoolField;
                    IRefField dyanmicRegroupChannel = (signalingSystem.SelRecord as INodePath).GetField("CnvSysFeatureDynRegroupChannel_A40144") as IRefField;
                    // Fails only when the signaling system is of type ID_DVRS with dynamic
                    // regrouping enabled and its regroup channel is a record other than this
                    // channel; a system with regrouping off, or one that names this channel,
                    // passes.
                    if (sysType.Value == CnvSysGeneralSystemType_A13262_Lov.ID_DVRS.Key
                        && dynRegroupEnable.Value
                        && dyanmicRegroupChannel.SelRecord != self.Parent 
                        && asTROTgEnable.Value)
                    {
                        self.SendInvalidError(CPSErrorCodes.CON_VOICE_DYNAMICREGROUP_CHANNEL_CANNOT_BE_SELF);
                        return false;
                    }
                }
            }

            return true;
        }

        [ConsExceptionAttribute(Source = ConsExceptionType.GlobalDependency)]
        [HostNodeAttribute("Valid", "ZnChanCfgChannelsFiregroundSectorID_A33630")]
        [ReferSetAttribute("Zones")]
        public static bool ConFiregroundSectorIDIsValid(INode self)
        {
            // A sector ID of 0 is exempt from the uniqueness scan, so any number of channels may
            // hold 0.
            IIntegerField sectorId = self.GetSibling("ZnChanCfgChannelsFiregroundSectorID_A33630") as IIntegerField;
            if (sectorId.Value == 0)
            {
                return true;
            }

            // Scans every channel of every zone, not only the current zone, so the cost grows with
            // the total channel count and the ID must be unique across the whole configuration.
            IRecSet zones = (self as INodePath).GetRecSetOfTopLevel("Zones");
            foreach (IRecord zone in zones)
            {
                IRecSet channels = (zone as INodePath).GetRecSetFromSelf("Channel");
                foreach (IRecord channel in channels)
                {
                    // Skipping the owning record keeps a channel from clashing with its own value.
                    if (channel == self.Parent)
                    {
                        continue;
                    }

                    IIntegerField otherSectorId = (channel as INodePath).GetField("ZnChanCfgChannelsFiregroundSectorID_A33630") as IIntegerField;
                    // Stops at the first match and reports one error; for example, two channels in
                    // different zones both set to 3 make this check fail on each of them.
                    if (otherSectorId.Value == sectorId.Value)
                    {
                        self.SendInvalidError(CPSErrorCodes.CON_DUPLICATE_FIREGROUND_SECTOR_ID);
                        return false;
                    }
                }
            }

            return true;
        }

        [ReferSetAttribute("Zones")]
        [HostNodeAttribute("Valid_Record", "ZnChanCfgChannelsPersonality_A8698")]
        [ReferSetAttribute("ConventionalSystem")]
        [ReferSetAttribute("ASTROConvPersonality")]
        public static bool ConRSIAndNonRSIMutual(INode self, IRecord item)
        {
            IListField channelType = self.GetSibling("ZnChanCfgChannelsChannelType_A22241") as IListField;
            IRecord zone = ((self as INodePath).GetIntraTopSetRecord("Zones"));
            IListField rsiMode = (zone as INodePath).GetField("ZoneChannelAssignmentRSIMode_A41831") as IListField;
            // ID_CNV channels are checked against the zone's RSI mode and the candidate
            // personality's signaling system; ID_TRK channels only against the RSI mode; any other
            // channel type passes.
            if (channelType.Value == ZnChanCfgChannelsChannelType_A22241_Lov.ID_CNV.Key)
            {
                // Only ASTROConvPersonality candidates carry the signaling system and voice signal
                // type fields read below, so other personality sets pass.
                if (item.RecSet.Name != "ASTROConvPersonality")
                {
                    return true;
                }
                IRefField signalingSystem = (item as INodePath).GetField("CnvPerSignalingASTROSystem_A7498") as IRefField;
                // With RSI mode disabled, an RSI signaling system is still allowed as long as the
                // zone has dynamic zone enabled.
                if (rsiMode.Value == ZoneChannelAssignmentRSIMode_A41831_Lov.ID_DISABLED.Key)
                {
                    if (signalingSystem.SelRecord == null)
                    {
                        return true;
                    }
                    IBoolField dynamicZoneEnable = (zone as INodePath).GetField("ZnChanCfgZoneDynamicZoneEnable_A41257") as IBoolField;
                    IBoolField rsiSystemSelected = (signalingSystem.SelRecord as INodePath).GetField("ConvConfigConvSystemFeatRSISys_A41838") as IBoolField;

                    if (rsiSystemSelected.Value && !dynamicZoneEnable.Value)
                    {
                        self.SendInvalidError(CPSErrorCodes.CON_RSI_ENABLE_DYNAMIC_DISABLE);
                        return false;
                    }
                }
                else
                {
                    // With RSI mode in any non-disabled value, the personality must name a
                    // signaling system that is flagged as RSI and must use the ID_ASTRO voice
                    // signal type; either one missing fails the check.
                    if (signalingSystem.SelRecord == null)
                    {
                        self.SendInvalidError(CPSErrorCodes.CON_RSI_ENABLE_SIGNALING_SYSTEM_EMPTY);
                        return false;
                    }
                    IBoolField rsiSystemSelected = (signalingSystem.SelRecord as INodePath).GetField("ConvConfigConvSystemFeatRSISys_A41838") as IBoolField;
                    IListField voiceSignalType = (item as INodePath).GetField("CnvPerRxOptionsRxVoiceSignalType_A9044") as IListField;
                    if (!rsiSystemSelected.Value || voiceSignalType.Value != CnvPerRxOptionsRxVoiceSignalType_A9044_Lov.ID_ASTRO.Key)
                    {
                        self.SendInvalidError(CPSErrorCodes.CON_RSI_NOT_MATCHED_VOICE_SIGNALING);
                        return false;
                    }
                }
            }
            else if (channelType.Value == ZnChanCfgChannelsChannelType_A22241_Lov.ID_TRK.Key)
            {
                // A trunking channel is only allowed in a zone whose RSI mode is disabled.
                if (rsiMode.Value != ZoneChannelAssignmentRSIMode_A41831_Lov.ID_DISABLED.Key)
                {
                    self.SendInvalidError(CPSErrorCodes.CON_RSI_ZONE_ONLY_USED_FOR_CNV_CHANNEL);
                    return false;
                }
            }
            return true;
        }

        [HostNodeAttribute("MaxLength", "ZnChanCfgChannelsChannelName_A7659")]
        [ReferSetAttribute("Display")]
        public static int ConValidateChanTextLength(INode self)
        {
            // The channel name length limit comes from the first Display record, so at least one
            // Display record must exist or the indexer fails; the returned value becomes the name
            // field's maximum length.
            IRecord displayRec = (self as INodePath).GetRecSetOfTopLevel("Display")[0];
            IIntegerField displayMenuGeneralChannelSize = displayRec.GetChild("DispMenuGeneralChannelTextSize_A7663") as IIntegerField;
            return displayMenuGeneralChannelSize.Value;
        }

        [HostNodeAttribute("ActiveValueSetter", "RecSet", Trigger = "ZnChanCfgZoneDynamicZoneEnable_A41257")]
        [ReferSetAttribute("Zones")]
        public static void ConDynamicZoneEnableValue(INode self, INode trigger)
        {
            // self is the channel record set of a zone, and the dynamic zone enable flag lives on
            // the zone record that owns the set.
            IRecSet channelRecSet = self as IRecSet;
            IBoolField dynamicZoneEnable = self.Parent.GetChild("ZnChanCfgZoneDynamicZoneEnable_A41257") as IBoolField;
            int count;
            if (dynamicZoneEnable.Value)
            {
                // Rebuilds the set as 16 fresh records: for example with 5 records, DelRecords(1,
                // 4) keeps only the first, appending 16 makes 17, and DelRecords(0, 1) drops the
                // old first one; the set never becomes empty along the way.
                count = channelRecSet.TotalNum;
                if (count > 1) channelRecSet.DelRecords(1, count - 1);
                channelRecSet.AppendRecordsWiChildSet(16);
                // When the set starts empty, appending gives only 16 records, so the removal of
                // index 0 is skipped and all 16 new records stay.
                if (channelRecSet.TotalNum >= 17) channelRecSet.DelRecords(0, 1);
                // Every rebuilt record gets a single-space name and is marked inactive, so none of
                // the 16 slots counts as an active channel until it is set up.
                foreach (IRecord rec in channelRecSet)
                {
                    (rec.GetChild("ZnChanCfgChannelsChannelName_A7659") as IStrField).Value = " ";
                    (rec.GetChild("ChannelsActiveChannel") as IBoolField).Value = false;
                }
            }
            else
            {
                // With dynamic zone off the set is rebuilt the same way down to a single fresh
                // record: trim to one, append one, then drop the old first record if two are
                // present.
                count = channelRecSet.TotalNum;
                if (count > 1) channelRecSet.DelRecords(1, count - 1);
                channelRecSet.AppendRecordsWiChildSet(1);
                if (channelRecSet.TotalNum >= 2)
                {
                    channelRecSet.DelRecords(0, 1);
                }
            }
        }

        [HostNodeAttribute("Valid_PrependValue", "ZnChanCfgChannelsTalkgroup_A9276")]
        [ReferSetAttribute("ASTRO25TrunkingPersonality", Optional = true)]
        [ReferSetAttribute("CommonTypeIITrunkingPersonality", Optional = true)]
        [ReferSetAttribute("ASTROConvPersonality", Optional = true)]
        public static bool ConTalkgroupSelectionIsValid(INode self, string item)
        {
            // Same gating as ConTalkgroupSelectionIsValid_DYN: ID_CNV channels, no personality, or
            // an ASTROConvPersonality personality all pass before any prepend key is examined.
            IListField channelType = self.GetSibling("ZnChanCfgChannelsChannelType_A22241") as IListField;
            if (channelType.Value == ZnChanCfgChannelsChannelType_A22241_Lov.ID_CNV.Key)
            {
                return true;
            }

            IRefField refField = self.GetSibling("ZnChanCfgChannelsPersonality_A8698") as IRefField;
            IRecord selRecord = refField.SelRecord;
            if (selRecord == null || refField.CurReferSetType == "ASTROConvPersonality")
            {
                return true;
            }

            if (item == ZnChanCfgChannelsTalkgroup_A9276_Lov.ID_ATG.Key)
            {
                // For ATG the result depends on the trunking personality's announcement group,
                // which must not be at its none value.
                return AnnoucementGroupCannotBeNone(self, selRecord);
            }

            if (item == ZnChanCfgChannelsTalkgroup_A9276_Lov.ID_DYN.Key)
            {
                // DYN is rejected when the trunking personality's disable transmit mode is
                // ID_TGAGDISABLED.
                if (!TransimitModeCannotBeDisabled(selRecord))
                {
                    self.SendInvalidError(CPSErrorCodes.CON_SCAN_DYNAMIC_REGROUPING_TG_BUSY);
                    return false;
                }

                return true;
            }

            // Any prepend key other than ATG and DYN is rejected here as well.
            self.SendInvalidError(CPSErrorCodes.CON_SCAN_NOT_ALLOW_FOR_THE_PERSONALITY_WHICH_DYNAMIC_REGROUPING_TG_FUNCTION_BUSY);
            return false;
        }

        [HostNodeAttribute("MaxLength", "ZnChanCfgChannelsTopDisplayChannel_A19774")]
        [ReferSetAttribute("Display")]
        public static int ConTopChannelTextSize(INode self)
        {
            // Same lookup as ConValidateChanTextLength but reading the top channel text size, and
            // with the same need for a first Display record.
            IRecord displayRec = (self as INodePath).GetRecSetOfTopLevel("Display")[0];
            IIntegerField displayMenuGeneralChannelSize = displayRec.GetChild("DispMenuTopChannelTextSize_A19504") as IIntegerField;
            return displayMenuGeneralChannelSize.Value;
        }

        [HostNodeAttribute("Default", "ZnChanCfgChannelsConventionalChannelReference_A20560")]
        [ReferSetAttribute("ConventionalFreqOptions", Optional = true)]
        public static string ConConventionalFreqOptionDefaultValue(INode self)
        {
            IListField channelType = self.GetSibling("ZnChanCfgChannelsChannelType_A22241") as IListField;
            // For an ID_CNV channel the default points at the first available frequency option
            // record, if the reference set is available and not empty.
            if (channelType.Value == ZnChanCfgChannelsChannelType_A22241_Lov.ID_CNV.Key)
            {
                if ((self as IRefField).RefSetAvailable && (self as IRefField).AllAvailableRecords.Count > 0)
                {
                    // The default is an index string in which prepended entries come first, so the
                    // record number is offset by their count: first record RecNum 0 with 2 prepend
                    // entries gives "2"; InvariantCulture keeps the digits independent of the
                    // user's locale.
                    return ((self as IRefField).AllAvailableRecords[0].RecNum + (self as IRefField).PrependKeyValueList.Count).ToString(CultureInfo.InvariantCulture);
                }
            }
            else if (channelType.Value == ZnChanCfgChannelsChannelType_A22241_Lov.ID_TRK.Key)
            {
                // Trunking channels do not use a conventional frequency option, so the default is
                // the disabled prepend key.
                return ZnChanCfgChannelsConventionalChannelReference_A20560_Lov.ID_DISABLED.Key;
            }

            // Reached for other channel types or when no record is available.
            return BLElementsConst.NoValidSelection.Key;
        }

        [ReferSetAttribute("ASTRO25TrunkingTalkgroup", Optional = true)]
        [ReferSetAttribute("CommonTypeIITrunkingTalkgroup", Optional = true)]
        [HostNodeAttribute("Default", "ZnChanCfgChannelsTalkgroup_A9276")]
        public static string SetTrunkingTalkgroupDefaultValue(INode self)
        {
            IListField channelType = self.GetSibling("ZnChanCfgChannelsChannelType_A22241") as IListField;
            // Mirror image of the frequency option default: ID_CNV channels get the disabled
            // talkgroup key, ID_TRK channels the first available talkgroup record offset by the
            // prepend count.
            if (channelType.Value == ZnChanCfgChannelsChannelType_A22241_Lov.ID_CNV.Key)
            {
                return ZnChanCfgChannelsTalkgroup_A9276_Lov.ID_DISABLED.Key;
            }
            else if (channelType.Value == ZnChanCfgChannelsChannelType_A22241_Lov.ID_TRK.Key)
            {
                if ((self as IRefField).RefSetAvailable && (self as IRefField).AllAvailableRecords.Count > 0)
                {
                    return ((self as IRefField).AllAvailableRecords[0].RecNum + (self as IRefField).PrependKeyValueList.Count).ToString(CultureInfo.InvariantCulture);
                }
            }

            return BLElementsConst.NoValidSelection.Key;
        }

        [HostNodeAttribute("Editable", "ZnChanCfgChannelsFiregroundSectorID_A33630")]
        [ReferSetAttribute("ASTROConvPersonality", Optional = true)]
        public static bool ConFiregroundSectorIDIsEditability(INode self)
        {
            IListField channelType = self.GetSibling("ZnChanCfgChannelsChannelType_A22241") as IListField;
            // The sector ID is editable when the channel is ID_CNV with an ASTROConvPersonality
            // personality whose incident signaling type is ID_PERSONNELACCOUNTABILITY.
            if (channelType.Value == ZnChanCfgChannelsChannelType_A22241_Lov.ID_CNV.Key)
            {
                IRefField refField = self.GetSibling("ZnChanCfgChannelsPersonality_A8698") as IRefField;
                if (refField.SelRecord != null && refField.CurReferSetType == "ASTROConvPersonality")
                {
                    IListField mode = (refField.SelRecord as INodePath).GetField("ConPerFeatureIncidentSignalingType_A41507") as IListField;;
                    if (mode.Value == ConPerFeatureIncidentSignalingType_A41507_Lov.ID_PERSONNELACCOUNTABILITY.Key)
                    {
                        return true;
                    }
                }
            }

            // Otherwise the helper returns true only while the value is 0, which makes the field
            // read-only; a nonzero value makes the helper return false and report an error, which
            // leaves the field editable so it can be set back to 0.
            if (DoesValueMatchValueSetter_FiregroundSectorID(self))
            {
                return false;
            }

            return true;
        }

        [HostNodeAttribute("Valid", "ZnChanCfgChannelsFiregroundSectorID_A33630")]
        [ReferSetAttribute("ASTROConvPersonality")]
        public static bool ConFiregroundSectorIDValue(INode self)
        {
            // Used as the Valid constraint so that a nonzero sector ID is only accepted under the
            // same personality condition as editing.
            return DoesValueMatchValueSetter_FiregroundSectorID(self);
        }

        [ReferSetAttribute("Zones")]
        [HostNodeAttribute("Applicable", "ChannelAnnouncementID_A20175")]
        public static bool ConRSIModeIsDisabled(INode self)
        {
            // The channel announcement ID only applies while the owning zone's RSI mode is
            // disabled.
            IRecord zone = (self as INodePath).GetIntraTopSetRecord("Zones");
            IListField rsiMode = (zone as INodePath).GetField("ZoneChannelAssignmentRSIMode_A41831") as IListField;
            return rsiMode.Value == ZoneChannelAssignmentRSIMode_A41831_Lov.ID_DISABLED.Key;
        }

        /// <summary>
        /// Shared by the editability and validity checks: returns true when the personality allows
        /// a sector ID or the value is 0, and otherwise sends the invalid-sector error and returns
        /// false.
        /// </summary>
        private static bool DoesValueMatchValueSetter_FiregroundSectorID(INode self)
        {
            IListField channelType = self.GetSibling("ZnChanCfgChannelsChannelType_A22241") as IListField;
            IIntegerField field = self as IIntegerField;
            if (channelType.Value == ZnChanCfgChannelsChannelType_A22241_Lov.ID_CNV.Key)
            {
                IRefField refField = self.GetSibling("ZnChanCfgChannelsPersonality_A8698") as IRefField;
                if (refField.SelRecord != null && refField.CurReferSetType == "ASTROConvPersonality")
                {
                    IListField mode = (refField.SelRecord as INodePath).GetField("ConPerFeatureIncidentSignalingType_A41507") as IListField; ;
                    if (mode.Value == ConPerFeatureIncidentSignalingType_A41507_Lov.ID_PERSONNELACCOUNTABILITY.Key)
                    {
                        return true;
                    }
                }
            }

            // Without the personnel accountability personality, 0 is the only accepted value.
            if (field.Value != 0)
            {
                self.SendInvalidError(CPSErrorCodes.CON_INVALID_FIREGROUND_SECTOR_ID);
                return false;
            }

            return true;
        }

        private static bool TransimitModeCannotBeDisabled(IRecord personalitySelRecord)
        {
            // The same field name is passed for both personality kinds, and a field not found in
            // the selected personality makes the check pass.
            IListField field = ConstraintUtility.GetTrunkingPersonalityField(personalitySelRecord,
                                                    "TrkPerGeneralDisableTransmitMode_A41742",
                                                    "TrkPerGeneralDisableTransmitMode_A41742") as IListField;
            if (field == null)
            {
                return true;
            }

            // Only ID_TGAGDISABLED fails; every other disable transmit mode value passes.
            if (field.Value == TrkPerGeneralDisableTransmitMode_A41742_Lov.ID_TGAGDISABLED.Key)
            {
                return false;
            }

            return true;
        }

        private static bool AnnoucementGroupCannotBeNone(INode self, IRecord personalitySelRecord)
        {
            // Reads the announcement group from either trunking personality kind; the none value
            // differs by personality set, so the record set name picks the sentinel compared
            // below.
            IIntegerField field = ConstraintUtility.GetTrunkingPersonalityField(personalitySelRecord,
                                                "TrkPerAnnouncementGroupAnnouncementGroup_A7444",
                                                "TrkPerAnnouncementGroupAnnouncementGroup_A7444") as IIntegerField;
            if (field == null)
            {
                return true;
            }

            // CommonTypeIITrunkingPersonality compares against 4095, every other personality set
            // against 0; a value equal to that personality's none sentinel fails.
            if (personalitySelRecord.RecSet.Name == "CommonTypeIITrunkingPersonality")
            {
                // NONE is 4095
                if (field.Value != 4095)
                {
                    return true;
                }

                self.SendInvalidError(CPSErrorCodes.CON_SCAN_ANNOUNCEMNT_GROUP_CANNOT_DECLSRED_BY_ANY_CHANNELS);
                return false;
            }
            else
            {
                // NONE is 0
                if (field.Value != 0)
                {
                    return true;
                }

                self.SendInvalidError(CPSErrorCodes.CON_SCAN_ANNOUNCEMNT_GROUP_CANNOT_DECLSRED_BY_ANY_CHANNELS);
                return false;
            }
        }

        private static bool DynamicRegroupingChannelMustMatch(IRecord channelRecord, IRecord personalitySelRecord)
        {
            // Each lookup step returns true when a field or selection is missing, so the DYN
            // choice is only rejected once a trunking system with both regrouping fields has been
            // resolved.
            IRefField systemField = ConstraintUtility.GetTrunkingPersonalityField(personalitySelRecord,
                                                    "TrkPerGeneralSystem_A9237",
                                                    "TrkPerGeneralSystem_A9237") as IRefField;
            if (systemField == null)
            {
                return true;
            }

            IRecord trkSystem = systemField.SelRecord;
            if (trkSystem == null)
            {
                return true;
            }

            IBoolField dynRegroupEnable = GetTrkSystemField(trkSystem,
                                                "TrkSysFeaturesDynamicRegroupingEnable_A7969",
                                                "TrkSysFeaturesDynamicRegroupingEnable_A7969") as IBoolField;
            if (dynRegroupEnable == null)
            {
                return true;
            }

            IRefField dynRegroupChannel = GetTrkSystemField(trkSystem,
                                                "TrkSysFeaturesChannel_A7647",
                                                "TrkSysFeaturesChannel_A7647") as IRefField;
            if (dynRegroupChannel == null)
            {
                return true;
            }

            // Requires regrouping enabled and a selected regroup channel that is the same record
            // as the channel being checked; reference equality on records is used, so a different
            // channel with the same content still fails.
            return dynRegroupEnable.Value && dynRegroupChannel.SelRecord != null && dynRegroupChannel.SelRecord == channelRecord;
        }

        /// <summary>
        /// Picks the field name by the system record's set; a record from any set other than the
        /// two trunking system sets yields null, which the caller treats as passing.
        /// </summary>
        private static IField GetTrkSystemField(IRecord trkSys, string astro25FieldName, string typeIIFieldName)
        {
            if (trkSys.RecSet.Name == "ASTRO25TrunkingSystem")
            {
                return (trkSys as INodePath).GetField(astro25FieldName);
            }

            if (trkSys.RecSet.Name == "CommonTypeIITrunkingSystem")
            {
                return (trkSys as INodePath).GetField(typeIIFieldName);
            }

            return null;
        }
    }
}
