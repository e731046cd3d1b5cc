using AcpBusinessLayer;
using AcpBusinessLayer.UndoRedo;
using SeldeTro;
using SeldeTro.UndoRedo;

namespace Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment
{
    /// <summary>
    /// The rules of the zones and their channels, after the same rules over the BL model (the
    /// Zones and Channel constraint classes of the constraints assembly)
    /// </summary>
    public static class ZoneChannelAssignmentConstraints
    {
        /// <summary>
        /// RSI modes of a zone
        /// </summary>
        private const int RsiModeDisabled = 0;
        private const int RsiModeIP = 2;

        /// <summary>
        /// Channels of a dynamic zone
        /// </summary>
        private const int DynamicZoneChannels = 16;

        /// <summary>
        /// Stored values of the fixed choices: text to speech of the announcements, the dynamic
        /// regroup talkgroup (DYN) and the announcement group talkgroup (ATG) of a channel and of a
        /// frequency option
        /// </summary>
        private const int TtsVoiceAnnouncement = 65535;
        private const int TalkgroupDynamic = 65535;
        private const int TalkgroupAnnouncementGroup = 0;

        /// <summary>
        /// Trunking personality values: the transmit mode that disables talkgroup and announcement
        /// group calls, and the announcement group none
        /// </summary>
        private const int TransmitModeTgAgDisabled = 1;
        private const int AnnouncementGroupNone = 0;

        /// <summary>
        /// Display and menu's channel color backlight: expanded color options
        /// </summary>
        private const int ExpandedColorOptions = 2;

        #region Helpers
        /// <summary>
        /// The zone of a section, also of a channel's section
        /// </summary>
        private static ZoneChannelAssignment ZoneOf(IAcpFeatureSection self)
        {
            IAcpFeatureNode node = self.Parent;
            while (node != null && !(node is ZoneChannelAssignment))
            {
                IAcpFeatureSection holder = node.Parent == null ? null : node.Parent.ParentSection;
                node = holder == null ? null : holder.Parent;
            }
            return node as ZoneChannelAssignment;
        }

        private static ChannelAssignmentListInnerSection ChannelOf(IAcpFeatureSection self)
        {
            return self as ChannelAssignmentListInnerSection;
        }

        private static bool IsDynamic(IAcpFeatureSection self)
        {
            return ZoneOf(self).Zone.ZnChanCfgZoneDynamicZoneEnable_A41257.Value;
        }

        private static bool IsFpp(IAcpFeatureSection self)
        {
            return ZoneOf(self).FPPProtection.ZnChanCfgFPPProtectionFPPEnable_A19562.Value;
        }

        private static int RsiMode(IAcpFeatureSection self)
        {
            return ZoneOf(self).RSI.ZoneChannelAssignmentRSIMode_A41831.Value;
        }

        private static DisplayAndMenu.General Display(IAcpFeatureSection self)
        {
            return ZoneOf(self).Zone.RefDisplayAndMenu.General;
        }

        private static bool HasTrunkingChannel(ZoneChannelAssignment zone)
        {
            IAcpRecordset channels = zone.Channels.EmbeddedRecset;
            for (int i = 0; channels != null && i < channels.Count; i++)
            {
                ChannelAssignmentListInner channel = channels[i] as ChannelAssignmentListInner;
                if (channel != null && channel.ChannelAssignmentListInnerSection.ZnChanCfgChannelsChannelType_A22241.Value == ZnChanCfgChannelsChannelType_A22241_Lov.Trk)
                {
                    return true;
                }
            }
            return false;
        }

        private static int Length(string text)
        {
            return text == null ? 0 : text.Length;
        }

        /// <summary>
        /// The record a stored value of a record reference names, or null for an extra value
        /// </summary>
        private static FeatureNode RecordOf(AcpRecRefField field, int stored)
        {
            int index = stored - (field.OneBased ? 1 : 0);
            return field.RefRecset == null || index < 0 || index >= field.RefRecset.Count ? null : field.RefRecset[index];
        }

        /// <summary>
        /// A voice announcement choice: None (0) always; text to speech (65535) on a radio with
        /// voice control; a recorded announcement while its own key is valid
        /// </summary>
        private static bool IsVoiceAnnouncementValid(AcpRecRefField field, int index)
        {
            if (index == 0)
            {
                return true;
            }
            if (index == TtsVoiceAnnouncement)
            {
                var labtool = (FeatureManager.GetFeature(2049)[0] as Pritatro.MackinawCPS.CoreFeatures.RadioInformation.RadioInformation).Labtool;
                return labtool.RadInfoLabtoolQA09028ViQi_VoiceControlValue || labtool.radInfoLabtoolQA08715VoiceControlBasicValue;
            }
            FeatureNode announcement = RecordOf(field, index);
            return announcement == null || announcement.KeyField == null || announcement.KeyField.Valid;
        }
        #endregion

        #region Zone
        internal static bool ConIsDynamicZoneEnableUnChecked(IAcpFeatureSection self)
        {
            return !IsDynamic(self);
        }

        /// <summary>
        /// The active channel flag shows in the labtool view, outside dynamic zones
        /// </summary>
        internal static bool ConIsDynamicZoneEnableUnCheckedANDInLabtoolView(IAcpFeatureSection self)
        {
            return !IsDynamic(self) && AppInfoManager.AppView == DifferentiatedUserViewType.Labtool;
        }

        /// <summary>
        /// A protected zone holds conventional channels only
        /// </summary>
        internal static bool conChannelTypeIsCnvORProtectedZoneIsDisabled(IAcpFeatureSection self)
        {
            ZoneChannelAssignment zone = ZoneOf(self);
            return !zone.FPPProtection.ZnChanCfgFPPProtectionProtectedZone_A8765.Value || !HasTrunkingChannel(zone);
        }

        /// <summary>
        /// A zone in FPP holds conventional channels only
        /// </summary>
        internal static bool ConChannelTypeIsTrkAndFppEnabled(IAcpFeatureSection self)
        {
            ZoneChannelAssignment zone = ZoneOf(self);
            return !zone.FPPProtection.ZnChanCfgFPPProtectionFPPEnable_A19562.Value || !HasTrunkingChannel(zone);
        }

        /// <summary>
        /// FPP of a zone applies while the radio has FPP enabled
        /// </summary>
        internal static bool ConRadWideFPPIsEnabled(IAcpFeatureSection self)
        {
            return ZoneOf(self).FPPProtection.RefRadioWide.Features.ZnChanCfgFPPProtectionFPPEnable_A8142.Value;
        }

        /// <summary>
        /// An RSI mode other than disabled needs a zone that is neither dynamic nor in FPP
        /// </summary>
        internal static bool ConRSIModeIsValid(IAcpFeatureSection self, int index)
        {
            return index == RsiModeDisabled || !(IsDynamic(self) || IsFpp(self));
        }

        internal static bool ConIsNotDZPAndFPPAndIRSI(IAcpFeatureSection self)
        {
            return !((IsDynamic(self) || IsFpp(self)) && RsiMode(self) == RsiModeDisabled);
        }

        internal static bool ConIsNotDZPAndFPPEnabled(IAcpFeatureSection self)
        {
            return !(IsDynamic(self) || IsFpp(self));
        }

        internal static bool ConRemoteSiteInterfaceModeIsNotDisabled(IAcpFeatureSection self)
        {
            return RsiMode(self) != RsiModeDisabled;
        }

        internal static bool ConRemoteSiteInterfaceModeIsNotDisabledAndNotIPMode(IAcpFeatureSection self)
        {
            return RsiMode(self) != RsiModeDisabled && RsiMode(self) != RsiModeIP;
        }

        internal static bool ConRemoteSiteInterfaceModeIsIPMode(IAcpFeatureSection self)
        {
            return RsiMode(self) == RsiModeIP;
        }

        internal static bool ConRSIModeIsNotDisabledOrIPAndAutoDialIsEn(IAcpFeatureSection self)
        {
            return ConRemoteSiteInterfaceModeIsNotDisabledAndNotIPMode(self) && ZoneOf(self).RSI.ZoneChannelAssignmentRSIAutoDial_A41832.Value;
        }

        /// <summary>
        /// In IP mode the zone names its main comparator
        /// </summary>
        internal static bool ConIsMainComparatorHostnameValid(IAcpFeatureSection self)
        {
            return RsiMode(self) != RsiModeIP || !string.IsNullOrEmpty(ZoneOf(self).RSI.MainComparatorHostname_43796.Value);
        }

        internal static bool ConZoneCheckRSIModeIsDisabled(IAcpFeatureSection self)
        {
            return RsiMode(self) == RsiModeDisabled;
        }

        internal static bool ConRSIModeIsDisabled(IAcpFeatureSection self)
        {
            return RsiMode(self) == RsiModeDisabled;
        }

        /// <summary>
        /// The RSI mode applies to a zone that is neither dynamic nor in FPP. A scan list may not
        /// take a zone with RSI, so the scan lists' zone members that name this zone are judged
        /// again.
        /// </summary>
        internal static bool ConTriggerScanListZoneValidity(IAcpFeatureSection self)
        {
            ZoneChannelAssignment zone = ZoneOf(self);
            IAcpRecordset scanLists = FeatureManager.GetFeature(2057);
            for (int i = 0; scanLists != null && i < scanLists.Count; i++)
            {
                IAcpRecordset members = scanLists[i][10132] == null ? null : scanLists[i][10132].EmbeddedRecset;
                for (int m = 0; members != null && m < members.Count; m++)
                {
                    ScanList.ScanListInnerSection member = members[m][10133] as ScanList.ScanListInnerSection;
                    if (member != null && member.ScanLstScanListZone_A9718.ReferencedNode == zone)
                    {
                        member.ScanLstScanListZone_A9718.CalculateValidity();
                    }
                }
            }
            return ConIsNotDZPAndFPPEnabled(self);
        }

        /// <summary>
        /// A dynamic zone or a zone in FPP has no RSI
        /// </summary>
        internal static void RSIModeValueSetter(IAcpFeatureSection self, ContainerTask task)
        {
            RSI rsi = ZoneOf(self).RSI;
            if (!ConIsNotDZPAndFPPEnabled(self) && rsi.ZoneChannelAssignmentRSIMode_A41831.Value != RsiModeDisabled)
            {
                task.AddTask(new ModifyDataTask<int>(rsi.ZoneChannelAssignmentRSIMode_A41831, RsiModeDisabled));
            }
        }

        /// <summary>
        /// Without RSI the site number goes back to its default
        /// </summary>
        internal static void RSISiteNumberValueSetter(IAcpFeatureSection self, ContainerTask task)
        {
            RSI rsi = ZoneOf(self).RSI;
            if (RsiMode(self) == RsiModeDisabled && rsi.ZoneChannelAssignmentRSISiteNumber_A41833.Value != rsi.ZoneChannelAssignmentRSISiteNumber_A41833.DefaultValue)
            {
                task.AddTask(new ModifyDataTask<int>(rsi.ZoneChannelAssignmentRSISiteNumber_A41833, rsi.ZoneChannelAssignmentRSISiteNumber_A41833.DefaultValue));
            }
        }

        internal static bool ConZnTextSizeNotNone(IAcpFeatureSection self)
        {
            return Display(self).DispMenuGeneralZoneTextSize_A8167.Value != 0;
        }

        /// <summary>
        /// The zone name fits the zone text size (its maximum while the size is none)
        /// </summary>
        internal static bool ConZoneTextSizeLimited(IAcpFeatureSection self)
        {
            AcpSimpleRangeField size = Display(self).DispMenuGeneralZoneTextSize_A8167;
            return Length(ZoneOf(self).Zone.ZnChanCfgZoneZoneName_A9724.Value) <= (size.Value > 0 ? size.Value : size.Max);
        }

        internal static bool ConTopDisplayZoneTextSize(IAcpFeatureSection self)
        {
            return Length(ZoneOf(self).Zone.ZnChanCfgZoneTopDisplayZone_A19772.Value) <= Display(self).DispMenuGeneralTopZoneTextSize_A19769.Value;
        }

        /// <summary>
        /// A zone can become dynamic unless the DVRS hardware is on or the zone is in FPP or
        /// protected; a dynamic zone can always be turned back
        /// </summary>
        internal static bool ConDynamicZoneEnableApplicable(IAcpFeatureSection self)
        {
            ZoneChannelAssignment zone = ZoneOf(self);
            if (zone.Zone.ZnChanCfgZoneDynamicZoneEnable_A41257.Value)
            {
                return true;
            }
            if (zone.Zone.RefDVRSWide.General.RadErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911.Value)
            {
                return false;
            }
            return !(zone.FPPProtection.ZnChanCfgFPPProtectionFPPEnable_A19562.Value || zone.FPPProtection.ZnChanCfgFPPProtectionProtectedZone_A8765.Value);
        }

        /// <summary>
        /// A dynamic zone has 16 channels, is neither in FPP nor protected, goes without the DVRS
        /// hardware, and leaves at least one zone that is not dynamic
        /// </summary>
        internal static bool ConNonDynamicZoneExistFPPDisableProtectedZoneDisable(IAcpFeatureSection self)
        {
            ZoneChannelAssignment zone = ZoneOf(self);
            if (!zone.Zone.ZnChanCfgZoneDynamicZoneEnable_A41257.Value)
            {
                return true;
            }
            IAcpRecordset channels = zone.Channels.EmbeddedRecset;
            if (channels != null && channels.Count != DynamicZoneChannels)
            {
                return false;
            }
            if (zone.FPPProtection.ZnChanCfgFPPProtectionFPPEnable_A19562.Value || zone.FPPProtection.ZnChanCfgFPPProtectionProtectedZone_A8765.Value)
            {
                return false;
            }
            if (zone.Zone.RefDVRSWide.General.RadErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911.Value)
            {
                return false;
            }
            IAcpRecordset zones = zone.Parent;
            for (int i = 0; zones != null && i < zones.Count; i++)
            {
                ZoneChannelAssignment other = zones[i] as ZoneChannelAssignment;
                if (other != null && !other.Zone.ZnChanCfgZoneDynamicZoneEnable_A41257.Value)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Zone cloning applies while the radio has zone clone enabled
        /// </summary>
        internal static bool ConZoneChannAssignCloneEnableApplicable(IAcpFeatureSection self)
        {
            return ZoneOf(self).Zone.RefRadioWide.Features.RadWideFeaturesZoneCloneEnable_43130.Value;
        }

        /// <summary>
        /// A zone's cloning can be changed while the radio has zone clone enabled
        /// </summary>
        internal static bool ConZoneChannAssignCloneEnableEditable(IAcpFeatureSection self)
        {
            return ConZoneChannAssignCloneEnableApplicable(self);
        }

        /// <summary>
        /// Without zone clone on the radio, a zone's cloning goes off
        /// </summary>
        internal static void ConZoneChannelAssignmentCloningEnableValueSetter(IAcpFeatureSection self, ContainerTask task)
        {
            Zone zone = ZoneOf(self).Zone;
            if (!ConZoneChannAssignCloneEnableApplicable(self) && zone.ZnChanCfgZoneZoneCloningEnable_43119.Value)
            {
                task.AddTask(new ModifyDataTask<bool>(zone.ZnChanCfgZoneZoneCloningEnable_43119, false));
            }
        }

        /// <summary>
        /// Dynamic zone can be changed while it applies: a dynamic zone can always be turned back
        /// </summary>
        internal static bool ConDynamicZoneEnableEditability(IAcpFeatureSection self)
        {
            return ConDynamicZoneEnableApplicable(self);
        }

        /// <summary>
        /// Turning dynamic zone on or off rebuilds the zone's channels: 16 fresh inactive channels
        /// named " " in a dynamic zone, one fresh channel otherwise. The first channel is kept
        /// until the new ones are in, so the list is never empty.
        /// </summary>
        internal static void ConDynamicZoneEnableValue(IAcpFeatureSection self, ContainerTask task)
        {
            ZoneChannelAssignment zone = ZoneOf(self);
            Recordset channels = zone.Channels.EmbeddedRecset as Recordset;
            bool dynamic = zone.Zone.ZnChanCfgZoneDynamicZoneEnable_A41257.Value;
            while (channels.Count > 1)
            {
                task.AddTask(new DeleteRecordTask(channels[channels.Count - 1]));
            }
            bool hadFirst = channels.Count == 1;
            for (int i = 0; i < (dynamic ? DynamicZoneChannels : 1); i++)
            {
                ChannelAssignmentListInner channel = channels.CreateDefaultRecord() as ChannelAssignmentListInner;
                if (dynamic)
                {
                    channel.ChannelAssignmentListInnerSection.ZnChanCfgChannelsChannelName_A7659.Value = " ";
                    channel.ChannelAssignmentListInnerSection.ChannelsActiveChannel.Value = false;
                }
                task.AddTask(new AddRecordTask(channel));
            }
            if (hadFirst)
            {
                task.AddTask(new DeleteRecordTask(channels[0]));
            }
        }

        /// <summary>
        /// A zone's or channel's voice control announcement applies on a radio with the voice
        /// control option (ViQi) in its labtool, the option the voice control fixups test.
        /// </summary>
        internal static bool ConIsVoiceAnnouncementVoiceControlApplicable(IAcpFeatureSection self)
        {
            var radioInformation = FeatureManager.GetFeature(2049)[0] as Pritatro.MackinawCPS.CoreFeatures.RadioInformation.RadioInformation;
            return radioInformation != null && radioInformation.Labtool.RadInfoLabtoolQA09028ViQi_VoiceControl.Value;
        }

        /// <summary>
        /// A zone's voice control announcement must not sound like another zone's, and a channel's
        /// not like another channel's of its zone, as the confusability check judges them in the
        /// display language. An empty announcement is valid.
        /// </summary>
        internal static bool ConIsVoiceAnnouncementVoiceControlNotConfusable(IAcpFeatureSection self)
        {
            string value;
            var others = new System.Collections.Generic.List<string>();
            ChannelAssignmentListInnerSection channel = ChannelOf(self);
            if (channel != null)
            {
                value = channel.VCChannelAnnouncement_A20176.Value;
                foreach (FeatureNode node in ZoneOf(self).Channels.EmbeddedRecset)
                {
                    var other = (node as ChannelAssignmentListInner)?.ChannelAssignmentListInnerSection;
                    if (other != null && other != channel)
                    {
                        others.Add(other.VCChannelAnnouncement_A20176.Value);
                    }
                }
            }
            else
            {
                ZoneChannelAssignment zone = ZoneOf(self);
                value = zone.Zone.VCZoneAnnouncement_A21515.Value;
                foreach (FeatureNode zoneFeature in FeatureManager.GetFeature(2051) as ZoneChannelAssignmentRecset)
                {
                    if (zoneFeature != zone)
                    {
                        others.Add(((ZoneChannelAssignment)zoneFeature).Zone.VCZoneAnnouncement_A21515.Value);
                    }
                }
            }
            if (string.IsNullOrWhiteSpace(value))
            {
                return true;
            }
            return Features.Zone_Channel_Assignment.VoiceAnnouncementCollisionChecker.CalculateConfusability(value, others,
                Features.Zone_Channel_Assignment.VoiceAnnouncementCollisionChecker.GetLanguageCode()).Count == 0;
        }

        /// <summary>
        /// With zone clone enabled on the radio, at least one zone must have cloning enabled: the
        /// radio wide zone clone rule seen from the zones.
        /// </summary>
        internal static bool ConCloneEnableValid(IAcpFeatureSection self)
        {
            if (!ZoneOf(self).Zone.RefRadioWide.Features.RadWideFeaturesZoneCloneEnable_43130.Value)
            {
                return true;
            }
            foreach (FeatureNode zoneFeature in FeatureManager.GetFeature(2051) as ZoneChannelAssignmentRecset)
            {
                if (((ZoneChannelAssignment)zoneFeature).Zone.ZnChanCfgZoneZoneCloningEnable_43119.Value)
                {
                    return true;
                }
            }
            return false;
        }
        #endregion

        #region Channel
        internal static bool ConIsZnChanAssignChanPersTypeTrk(IAcpFeatureSection self)
        {
            return ChannelOf(self).ZnChanCfgChannelsChannelType_A22241.Value == ZnChanCfgChannelsChannelType_A22241_Lov.Trk;
        }

        internal static bool ConIsZnChanAssignChTypeCnv(IAcpFeatureSection self)
        {
            return ChannelOf(self).ZnChanCfgChannelsChannelType_A22241.Value == ZnChanCfgChannelsChannelType_A22241_Lov.Cnv;
        }

        /// <summary>
        /// A trunking channel does not go in a zone that is in FPP or protected
        /// </summary>
        internal static bool conCnvTypeIsValid(IAcpFeatureSection self, int index)
        {
            ZoneChannelAssignment zone = ZoneOf(self);
            return index == ZnChanCfgChannelsChannelType_A22241_Lov.Cnv
                || !(zone.FPPProtection.ZnChanCfgFPPProtectionFPPEnable_A19562.Value || zone.FPPProtection.ZnChanCfgFPPProtectionProtectedZone_A8765.Value);
        }

        internal static bool conValidateChanTextLength(IAcpFeatureSection self)
        {
            return Length(ChannelOf(self).ZnChanCfgChannelsChannelName_A7659.Value) <= Display(self).DispMenuGeneralChannelTextSize_A7663.Value;
        }

        internal static bool ConTopChannelTextSize(IAcpFeatureSection self)
        {
            return Length(ChannelOf(self).ZnChanCfgChannelsTopDisplayChannel_A19774.Value) <= Display(self).DispMenuTopChannelTextSize_A19504.Value;
        }

        /// <summary>
        /// A fireground sector ID other than 0 is used by one channel of all zones only
        /// </summary>
        internal static bool ConFiregroundSectorIDIsValid(IAcpFeatureSection self)
        {
            ChannelAssignmentListInnerSection channel = ChannelOf(self);
            int sectorId = channel.ZnChanCfgChannelsFiregroundSectorID_A33630.Value;
            if (sectorId == 0)
            {
                return true;
            }
            IAcpRecordset zones = FeatureManager.GetFeature(FeatureIDs.ZONEASSIGNMENTRS);
            for (int z = 0; zones != null && z < zones.Count; z++)
            {
                ZoneChannelAssignment zone = zones[z] as ZoneChannelAssignment;
                IAcpRecordset channels = zone == null ? null : zone.Channels.EmbeddedRecset;
                for (int i = 0; channels != null && i < channels.Count; i++)
                {
                    ChannelAssignmentListInner other = channels[i] as ChannelAssignmentListInner;
                    if (other != null && other.ChannelAssignmentListInnerSection != channel
                        && other.ChannelAssignmentListInnerSection.ZnChanCfgChannelsFiregroundSectorID_A33630.Value == sectorId)
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// A fireground sector id applies to a conventional channel only; ConFiregroundSectorIDValue
        /// clears it on any other channel type.
        /// </summary>
        internal static bool ConFiregroundSectorIDApplicable(IAcpFeatureSection self)
        {
            return ConIsZnChanAssignChTypeCnv(self);
        }

        /// <summary>
        /// A fireground sector ID can be changed on a conventional channel, and anywhere while it
        /// is not 0, so that it can be cleared
        /// </summary>
        internal static bool ConFiregroundSectorIDIsEditability(IAcpFeatureSection self)
        {
            return ConIsZnChanAssignChTypeCnv(self) || ChannelOf(self).ZnChanCfgChannelsFiregroundSectorID_A33630.Value != 0;
        }

        /// <summary>
        /// A fallback channel is chosen within the fallback zone, so it applies once a fallback
        /// zone is chosen (0 is Disabled)
        /// </summary>
        internal static bool ConFallbackChannelApplicable(IAcpFeatureSection self)
        {
            return ChannelOf(self).ZnChanCfgChannelsFallbackZone.Value != 0;
        }

        /// <summary>
        /// A channel's personality and type can be changed while it holds no personnel
        /// accountability sector ID, which only a conventional channel keeps (the sector ID is
        /// cleared first)
        /// </summary>
        internal static bool ConZoneChannelsPersonalityEditable(IAcpFeatureSection self)
        {
            return ChannelOf(self).ZnChanCfgChannelsFiregroundSectorID_A33630.Value == 0;
        }

        /// <summary>
        /// RSI and non-RSI channels do not mix: in a zone with RSI, a channel is conventional and
        /// its personality receives ASTRO voice over an RSI system; without RSI, a personality on
        /// an RSI system needs a dynamic zone
        /// </summary>
        internal static bool ConRSIAndNonRSIMutual(IAcpFeatureSection self, int index)
        {
            ChannelAssignmentListInnerSection channel = ChannelOf(self);
            bool rsi = RsiMode(self) != RsiModeDisabled;
            if (channel.ZnChanCfgChannelsChannelType_A22241.Value == ZnChanCfgChannelsChannelType_A22241_Lov.Trk)
            {
                return !rsi;
            }
            ConventionalPersonality.ConventionalPersonality personality = RecordOf(channel.ZnChanCfgChannelsPersonality_A8698, index) as ConventionalPersonality.ConventionalPersonality;
            if (personality == null)
            {
                return true;
            }
            ConventionalSystem.ConventionalSystem system = personality.Signaling.CnvPerSignalingASTROSystem_A7498.ReferencedNode as ConventionalSystem.ConventionalSystem;
            if (!rsi)
            {
                return system == null || !system.General.ConvConfigConvSystemFeatRSISys_A41838.Value || IsDynamic(self);
            }
            return system != null && system.General.ConvConfigConvSystemFeatRSISys_A41838.Value
                && personality.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.Value == (int)ConventionalPersonality.CnvPerRxOptionsRxVoiceSignMode.ASTRO;
        }

        /// <summary>
        /// On a trunking personality, the announcement group talkgroup needs an announcement group
        /// and the dynamic regroup talkgroup a transmit mode that does not disable talkgroup calls
        /// </summary>
        internal static bool ConTalkgroupSelectionIsValid(IAcpFeatureSection self, int index)
        {
            ChannelAssignmentListInnerSection channel = ChannelOf(self);
            if (channel.ZnChanCfgChannelsChannelType_A22241.Value == ZnChanCfgChannelsChannelType_A22241_Lov.Cnv)
            {
                return true;
            }
            TrunkingPersonality.TrunkingPersonality personality = channel.ZnChanCfgChannelsPersonality_A8698.ReferencedNode as TrunkingPersonality.TrunkingPersonality;
            if (personality == null)
            {
                return true;
            }
            if (index == TalkgroupAnnouncementGroup)
            {
                return personality.AnnouncementGroup.TrkPerAnnouncementGroupAnnouncementGroup_A7444.Value != AnnouncementGroupNone;
            }
            if (index == TalkgroupDynamic)
            {
                return personality.General.TrkPerGeneralDisableTransmitMode_A41742.Value != TransmitModeTgAgDisabled;
            }
            return true;
        }

        /// <summary>
        /// An active conventional channel whose ASTRO personality takes the talkgroup of the
        /// frequency option dynamically (DYN) is the dynamic regroup channel of the personality's
        /// DVRS system, when that system regroups
        /// </summary>
        internal static bool ConIsCnvFreqOptValid(IAcpFeatureSection self, int index)
        {
            ChannelAssignmentListInnerSection channel = ChannelOf(self);
            if (!channel.ChannelsActiveChannel.Value || channel.ZnChanCfgChannelsChannelType_A22241.Value != ZnChanCfgChannelsChannelType_A22241_Lov.Cnv)
            {
                return true;
            }
            ConventionalPersonality.ConventionalPersonality personality = channel.ZnChanCfgChannelsPersonality_A8698.ReferencedNode as ConventionalPersonality.ConventionalPersonality;
            ConventionalPersonality.FrequencyOptionsInner option = RecordOf(channel.ZnChanCfgChannelsConventionalChannelReference_A20560, index) as ConventionalPersonality.FrequencyOptionsInner;
            if (personality == null || option == null
                || personality.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.Value == (int)ConventionalPersonality.CnvPerRxOptionsRxVoiceSignMode.CONVENTIONAL
                || !personality.ASTROTalkgroup.CnvPerASTROTalkgroupOptionsTalkGroupEnable_A9272.Value
                || option.FrequencyOptionsInnerSection.CnvPerConventionalChannelOptionsASTROTalkgroupID_A9281.Value != TalkgroupDynamic)
            {
                return true;
            }
            ConventionalSystem.ConventionalSystem system = personality.Signaling.CnvPerSignalingASTROSystem_A7498.ReferencedNode as ConventionalSystem.ConventionalSystem;
            return system == null
                || system.General.CnvSysGeneralSystemType_A13262.Value != ConventionalSystem.CnvSysGeneralSystemType_A13262_Lov.DVRS
                || !system.DVRS.CnvSysFeatureDynRegroupEn_A40146.Value
                || system.DVRS.CnvSysFeatureDynRegroupChannel_A40144.ReferencedNode == channel.Parent;
        }

        /// <summary>
        /// A zone's and a channel's voice announcement choices
        /// </summary>
        internal static bool ConIsZnChanVARecRefSelectionValid(IAcpFeatureSection self, int index)
        {
            return IsVoiceAnnouncementValid(ZoneOf(self).Zone.ZoneVoiceAnnouncementID_A21514, index);
        }

        internal static bool ConIsZnChanChannelVARecRefSelectionValid(IAcpFeatureSection self, int index)
        {
            return IsVoiceAnnouncementValid(ChannelOf(self).ChannelAnnouncementID_A20175, index);
        }

        /// <summary>
        /// A channel falls back to another zone once it has a personality
        /// </summary>
        internal static bool ConFallbackZoneApplicable(IAcpFeatureSection self)
        {
            return ChannelOf(self).ZnChanCfgChannelsPersonality_A8698.ReferencedNode != null;
        }

        /// <summary>
        /// The fallback zone is another zone, and not a dynamic one (Disabled, 0, always)
        /// </summary>
        internal static bool ConFallbackZoneSelectionValid(IAcpFeatureSection self, int index)
        {
            ZoneChannelAssignment zone = RecordOf(ChannelOf(self).ZnChanCfgChannelsFallbackZone, index) as ZoneChannelAssignment;
            return index == 0 || (zone != null && zone != ZoneOf(self) && !zone.Zone.ZnChanCfgZoneDynamicZoneEnable_A41257.Value);
        }

        /// <summary>
        /// The fallback channel is an active channel of the fallback zone (Disabled, 0, always)
        /// </summary>
        internal static bool ConIsFallbackChannelSelectionValid(IAcpFeatureSection self, int index)
        {
            ChannelAssignmentListInner channel = RecordOf(ChannelOf(self).ZnChanCfgChannelsFallbackChannel, index) as ChannelAssignmentListInner;
            return index == 0 || (channel != null && channel.ChannelAssignmentListInnerSection.ChannelsActiveChannel.Value);
        }

        /// <summary>
        /// A channel's Wi-Fi indication applies on a radio with Wi-Fi enabled in data wide
        /// </summary>
        internal static bool ConZoneChannelsWiFiApplicable(IAcpFeatureSection self)
        {
            DataWide.DataWide dataWide = FeatureManager.GetFeature(2028)[0] as DataWide.DataWide;
            return dataWide != null && dataWide.WIFI.DataWideWIFIEnable_42506Value;
        }

        /// <summary>
        /// The extended colors (dark blue, blue, violet) need the expanded color options of
        /// display and menu's channel color backlight (2); the basic colors go with any
        /// </summary>
        internal static bool ConChannelColorBacklightSelectionHasExtendedColorOptions(IAcpFeatureSection self, int index)
        {
            return index < ZnChanCfgChannelColorBacklightSelection_43749_Lov.DarkBlue
                || (self as ChannelAssignmentListInnerSection).RefDisplayAndMenu.Advanced.RadioErgDispAdvanceChannelColorBacklight_43747.Value == ExpandedColorOptions;
        }

        /// <summary>
        /// Only a conventional channel keeps a fireground sector ID
        /// </summary>
        internal static void ConFiregroundSectorIDValue(IAcpFeatureSection self, ContainerTask task)
        {
            ChannelAssignmentListInnerSection channel = ChannelOf(self);
            if (channel.ZnChanCfgChannelsChannelType_A22241.Value != ZnChanCfgChannelsChannelType_A22241_Lov.Cnv)
            {
                task.AddTask(new ModifyDataTask<int>(channel.ZnChanCfgChannelsFiregroundSectorID_A33630, 0));
            }
        }
        #endregion

        /// <summary>
        /// A channel's top light color applies while display and menu sets the top light color
        /// per channel.
        /// </summary>
        internal static bool ConTopLightColorApplicable(IAcpFeatureSection self)
        {
            return (self as ChannelAssignmentListInnerSection).RefDisplayAndMenu.Advanced.DisplMenuAdvancedTopLightColorPerChannel_A43171.Value;
        }

        /// <summary>
        /// A channel's color backlight selection applies while display and menu's channel color
        /// backlight is not Disabled (0).
        /// </summary>
        internal static bool ConChannelColorBacklightSelectionApplicable(IAcpFeatureSection self)
        {
            return (self as ChannelAssignmentListInnerSection).RefDisplayAndMenu.Advanced.RadioErgDispAdvanceChannelColorBacklight_43747.Value != 0;
        }
    }
}
