/*
 * Models one channel entry of a zone channel assignment list as a feature section holding sixteen
 * configuration fields, covering channel type, personality, talkgroup, announcements, colors,
 * fallback targets and Wi-Fi. The parameterless Init builds the fields and binds the section's
 * change events. PopulateReferences then points record-reference fields at other features'
 * recordsets and wires master, slave and buddy links. SetConstraints attaches rule delegates from
 * ZoneChannelAssignmentConstraints, and SetupDependencies registers fields with one another and
 * with fields of other features. Static handlers recompute field state here and in scan lists when
 * personality or talkgroup values change, and the accessor regions expose each field's value, UI
 * value and flags for binding.
 */
using SeldeTro;
using AcpBusinessLayer;
using System;
using System.ComponentModel;
using System.Collections.Generic;
using ConstraintHelper;
using System.Windows.Data;
using Features.Converters;

namespace Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment
{
    /// <summary>
    /// Serializable section for one record of a channel assignment recordset. SetupDependencies and
    /// the personality seeding in PostPopulateReferences dereference ParentRecset and its parent
    /// chain without null checks, so the section needs its parent recordset attached before those
    /// run. The private GetFeature helper does tolerate a missing parent recordset.
    /// </summary>
    [Serializable]
    public class ChannelAssignmentListInnerSection : FeatureSection
    {
        /// <summary>
        /// Stored values of the talkgroup's fixed choices: No_Talkgroup is the dynamic regroup
        /// choice (ID_DYN), where the channel names no talkgroup of its own
        /// </summary>
        public enum LOV_ZnChanCfgChannelsTalkgroup_A9276
        {
            /// <summary>
            /// The same number 65535 is also the stored value of the TTS choice in the channel
            /// announcement field, so it reads as no talkgroup only when it comes from the
            /// talkgroup field.
            /// </summary>
            No_Talkgroup = 65535,
        }

        #region Members

            /// <summary>
            /// Active-channel flag, built with a packing converter and the DisplayOnly view in
            /// Init; its visibility rule in SetConstraints is a separate delegate from the one
            /// shared by most other fields.
            /// </summary>
            private AcpFieldX<bool, bool> channelsActiveChannel;
            /// <summary>
            /// Channel name, the one AcpKeyField of the section; writes through
            /// ZnChanCfgChannelsChannelName_A7659Value skip blank input, while the _UIValue
            /// property does not.
            /// </summary>
            private AcpKeyField znChanCfgChannelsChannelName_A7659;
            /// <summary>
            /// Personality reference; in PopulateReferences it becomes master of the conventional
            /// reference and talkgroup fields and the buddy field of the channel type list.
            /// </summary>
            private AcpRecRefField znChanCfgChannelsPersonality_A8698;
            /// <summary>
            /// Fireground sector ID, an integer range field (0 to 255, step 1 in Init) that is
            /// validated across the whole recordset.
            /// </summary>
            private AcpRangeField<int, string> znChanCfgChannelsFiregroundSectorID_A33630;
            /// <summary>
            /// Talkgroup reference; registered as a slave of the personality under 10179 and
            /// offering two fixed choices stored as 65535 and 0.
            /// </summary>
            private AcpRecRefField znChanCfgChannelsTalkgroup_A9276;
            /// <summary>
            /// Top display channel text; declared as AcpField&lt;string&gt; but Init assigns an
            /// AcpStringField with ID_C as its default.
            /// </summary>
            private AcpField<string> znChanCfgChannelsTopDisplayChannel_A19774;
            /// <summary>
            /// Channel announcement reference into feature 2300's recordset, with fixed choices
            /// stored as 0 (ID_NONE) and 65535 (ID_TTS).
            /// </summary>
            private AcpRecRefField channelAnnouncementID_A20175;
            /// <summary>
            /// Voice control announcement text; declared as AcpField&lt;string&gt;, built as an
            /// AcpStringField with an empty default, and validated across the recordset.
            /// </summary>
            private AcpField<string> vCChannelAnnouncement_A20176; 
            /// <summary>
            /// Radio profile reference into feature 2077's recordset, with one fixed choice
            /// ID_LASTSELECTED stored as 0.
            /// </summary>
            private AcpRecRefField znChanCfgChannelsRadioProfileCompositeItemNameID_A20192;
            /// <summary>
            /// Conventional channel reference; built with no fixed choices and registered as a
            /// slave of the personality under 10148.
            /// </summary>
            private AcpRecRefField znChanCfgChannelsConventionalChannelReference_A20560;
            /// <summary>
            /// Channel type list; declared as AcpListField, but Init assigns an AcpSparseLOVField
            /// and PopulateReferences casts back to that subtype, so a replacement must stay an
            /// AcpSparseLOVField.
            /// </summary>
            private AcpListField znChanCfgChannelsChannelType_A22241;
            /// <summary>
            /// Top light color list with its choice strings from LOVs; applicability comes from
            /// ConTopLightColorApplicable.
            /// </summary>
            private AcpListField znChanCfgTopLightColor_A43173;
            /// <summary>
            /// Channel color backlight list; its index validity is checked by
            /// ConChannelColorBacklightSelectionHasExtendedColorOptions.
            /// </summary>
            private AcpListField znChanCfgChannelsChannelColorBacklightSelection_43749;

            /// <summary>
            /// Fallback zone reference into feature 2051's recordset and master of the fallback
            /// channel field; fixed choice 0 labelled Disabled.
            /// </summary>
            private AcpRecRefField znChanCfgChannelsFallbackZone;
            /// <summary>
            /// Fallback channel reference, slave of the fallback zone under 10114; fixed choice 0
            /// labelled Disabled.
            /// </summary>
            private AcpRecRefField znChanCfgChannelsFallbackChannel;
            /// <summary>
            /// Wi-Fi list; SetConstraints gives it an applicability rule and no visibility,
            /// validity or editability rule.
            /// </summary>
            private AcpListField    znChanCfgChannelsWiFi;

        #endregion

        #region Constructors

        //constr for general child feature sections
        public ChannelAssignmentListInnerSection(FeatureNode parent)
            : base(parent)
		{
            // Fields and event handlers are created here for sections built at run time;
            // deserialized sections go through the other constructor instead.
            Init();
		}//constructor

        #endregion

        #region deserial

        /// <summary>
        /// Deserialization constructor; it does not call Init, so neither fields nor event bindings
        /// are created in this class here and whatever state they get comes from the base class's
        /// deserialization.
        /// </summary>
        protected ChannelAssignmentListInnerSection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        
        }
        #endregion

        /// <summary>
        /// Builds every field with its default, converter, name string and resource label, sets
        /// view type and transfer order, then stamps the section's own identity. The name string
        /// passed to each constructor is the key that Init(producerFields) matches against during a
        /// drop.
        /// </summary>
        public override void Init()
        {
            // Binds the three event handlers first; they only read fields when an event fires,
            // which happens after the fields below exist.
            PreInit();
            
            // Default false; the value passes through UnpackAndPackAndInvertBooleanField between
            // stored and UI form.
            this.channelsActiveChannel = new AcpFieldX<bool, bool>(false, new UnpackAndPackAndInvertBooleanField(), this, "ChannelsActiveChannel", CommonResources.AcgResources.ID_ACTIVECHANNEL);
            channelsActiveChannel.DifferentiatedUserView = DifferentiatedUserViewType.DisplayOnly;
            // Transfer orders across this section are 1 (channel type), 2 (personality), 6, 7, 9,
            // 10, 13, 15, 16, 18, 19, 20, 30, 31, 32 and 188, so channel type and personality
            // lead; the drop-path Init repeats the same numbers and they must stay in step.
            channelsActiveChannel.DataTransferOrder = 16;
            // Key field for the record; the trailing 20 is passed to AcpKeyField as given, and its
            // text validity is checked by conValidateChanTextLength in SetConstraints.
            this.znChanCfgChannelsChannelName_A7659 = new AcpKeyField(this, "ZnChanCfgChannelsChannelName_A7659", CommonResources.AcgResources.ID_CHANNELNAME, 20);
            znChanCfgChannelsChannelName_A7659.DifferentiatedUserView = DifferentiatedUserViewType.Public;
            znChanCfgChannelsChannelName_A7659.DataTransferOrder = 10;
            // No fixed choice arrays (null, null), so every selectable entry comes from the
            // referenced records rather than from constants as in the talkgroup field.
            this.znChanCfgChannelsPersonality_A8698 = new AcpRecRefField(this, "ZnChanCfgChannelsPersonality_A8698", CommonResources.AcgResources.ID_PERSONALITY, null, null, true, false);
            znChanCfgChannelsPersonality_A8698.DifferentiatedUserView = DifferentiatedUserViewType.Public;
            znChanCfgChannelsPersonality_A8698.DataTransferOrder = 2;
            // EvaluateRecRefs is set on the personality, fireground, talkgroup, conventional
            // reference, channel type and both fallback fields, and left unset on the announcement
            // and radio profile references.
            znChanCfgChannelsPersonality_A8698.EvaluateRecRefs = true;
            // Arguments after the resource label are default 0, minimum 0, maximum 255 and step 1,
            // plus the legacy titles; so a sector ID of 256 falls outside the range this field is
            // given.
            this.znChanCfgChannelsFiregroundSectorID_A33630 = new AcpRangeField<int, string>(0, new UnpackDecToHexPackHexToDecStr2(), this, "ZnChanCfgChannelsFiregroundSectorID_A33630", CommonResources.AcgResources.ID_PERSONNELACCOUNTABILITYSECTORIDHEX, 0, 255, 1, LegacyTitles.ZnChanCfgChannelsFiregroundSectorID_A33630LegacyTitles);
            znChanCfgChannelsFiregroundSectorID_A33630.DifferentiatedUserView = DifferentiatedUserViewType.Private;
            znChanCfgChannelsFiregroundSectorID_A33630.DataTransferOrder = 188;
            // Set again in SetConstraints, so the flag holds whether or not the constraint pass
            // runs.
            znChanCfgChannelsFiregroundSectorID_A33630.ValidateAcrossRecset = true;
            znChanCfgChannelsFiregroundSectorID_A33630.EvaluateRecRefs = true;
            // ShowHexValue false leaves the hex display off for this field.
            znChanCfgChannelsFiregroundSectorID_A33630.ShowHexValue = false;
            // Labels and stored values are parallel arrays: ID_DYN pairs with 65535 and ID_ATG
            // pairs with 0, so index 0 of the labels is the dynamic choice and matches the
            // No_Talkgroup enum value.
            this.znChanCfgChannelsTalkgroup_A9276 = new AcpRecRefField(this, "ZnChanCfgChannelsTalkgroup_A9276", CommonResources.AcgResources.ID_TRUNKINGTALKGROUP, new string[] { CommonResources.AcgResources.ID_DYN, CommonResources.AcgResources.ID_ATG }, new int[] { 65535, 0 }, true, true);
            znChanCfgChannelsTalkgroup_A9276.DifferentiatedUserView = DifferentiatedUserViewType.Public;
            znChanCfgChannelsTalkgroup_A9276.DataTransferOrder = 15;
            znChanCfgChannelsTalkgroup_A9276.EvaluateRecRefs = true;
            // Default text is the resource string ID_C, and the trailing 8 is passed to
            // AcpStringField as given.
            this.znChanCfgChannelsTopDisplayChannel_A19774 = new AcpStringField(CommonResources.AcgResources.ID_C, this, "ZnChanCfgChannelsTopDisplayChannel_A19774", CommonResources.AcgResources.ID_TOPDISPLAYCHANNEL, 8);
            znChanCfgChannelsTopDisplayChannel_A19774.DifferentiatedUserView = DifferentiatedUserViewType.Public;
            znChanCfgChannelsTopDisplayChannel_A19774.DataTransferOrder = 13;
            // Fixed choices pair ID_NONE with 0 and ID_TTS with 65535; the recordset behind the
            // other choices is set in PopulateReferences from feature 2300.
            this.channelAnnouncementID_A20175 = new AcpRecRefField(this, "ChannelAnnouncementID_A20175", CommonResources.AcgResources.ID_CHANNELANNOUNCEMENT, new string[] { CommonResources.AcgResources.ID_NONE, CommonResources.AcgResources.ID_TTS }, new int[] { 0, 65535 }, true, false);
            channelAnnouncementID_A20175.DifferentiatedUserView = DifferentiatedUserViewType.Public;
            channelAnnouncementID_A20175.DataTransferOrder = 6;

            // Starts empty; its validity rule compares entries across the recordset once
            // SetConstraints runs.
            this.vCChannelAnnouncement_A20176 = new AcpStringField(string.Empty, this, "VCChannelAnnouncement_A20176", CommonResources.AcgResources.ID_VC_Channel_TTSANNOUNCEMENT, 35);
            vCChannelAnnouncement_A20176.DifferentiatedUserView = DifferentiatedUserViewType.Public;
            vCChannelAnnouncement_A20176.DataTransferOrder = 20;
            
            // One fixed choice, ID_LASTSELECTED stored as 0; the remaining choices come from
            // feature 2077 once PopulateReferences runs.
            this.znChanCfgChannelsRadioProfileCompositeItemNameID_A20192 = new AcpRecRefField(this, "ZnChanCfgChannelsRadioProfileCompositeItemNameID_A20192", CommonResources.AcgResources.ID_RADIOPROFILESELECTION, new string[] {CommonResources.AcgResources.ID_LASTSELECTED }, new int[] { 0 }, true, false);
            znChanCfgChannelsRadioProfileCompositeItemNameID_A20192.DifferentiatedUserView = DifferentiatedUserViewType.Public;
            znChanCfgChannelsRadioProfileCompositeItemNameID_A20192.DataTransferOrder = 7;           
            // Built with no fixed choices and with both trailing flags false, unlike the other
            // record-reference fields here; its choices are supplied through the personality's
            // slave link.
            this.znChanCfgChannelsConventionalChannelReference_A20560 = new AcpRecRefField(this, "ZnChanCfgChannelsConventionalChannelReference_A20560", CommonResources.AcgResources.ID_CONVENTIONALFREQUENCYOPTION, null, null, false, false);
            znChanCfgChannelsConventionalChannelReference_A20560.DifferentiatedUserView = DifferentiatedUserViewType.Public;
            znChanCfgChannelsConventionalChannelReference_A20560.DataTransferOrder = 9;
            znChanCfgChannelsConventionalChannelReference_A20560.EvaluateRecRefs = true;
            
            // The SparseConverter is built from two LOVs tables (indexes and ids) so the list's
            // stored values need not be consecutive; the default passed in is 0.
            this.znChanCfgChannelsChannelType_A22241 = new AcpSparseLOVField( 0, new ConstraintHelper.SparseConverter(LOVs.indexZnChanCfgChannelsChannelType_A22241LovStrs, LOVs.idZnChanCfgChannelsChannelType_A22241LovStrs), this, "ZnChanCfgChannelsChannelType_A22241", CommonResources.AcgResources.ID_CHANNELTYPE, LOVs.ZnChanCfgChannelsChannelType_A22241LovStrs);
            znChanCfgChannelsChannelType_A22241.DifferentiatedUserView = DifferentiatedUserViewType.Public;
            znChanCfgChannelsChannelType_A22241.DataTransferOrder = 1;
            // Channel type is transferred first (order 1) and feeds the dependency and buddy logic
            // that decides between the conventional and trunked references.
            znChanCfgChannelsChannelType_A22241.EvaluateRecRefs = true;

            // Service view; the single fixed choice stores 0, and the zone records come from
            // feature 2051 in PopulateReferences.
            this.znChanCfgChannelsFallbackZone = new AcpRecRefField(this, "ZnChanCfgChannelsFallbackZone", CommonResources.AcgResources.ID_FALLBACKZONE, new string[] { "Disabled" }, new int[] { 0 }, true, false);
            this.znChanCfgChannelsFallbackZone.DifferentiatedUserView = DifferentiatedUserViewType.Service;
            this.znChanCfgChannelsFallbackZone.DataTransferOrder = 30;
            this.znChanCfgChannelsFallbackZone.EvaluateRecRefs = true;

            // Service view with order 31, one after the fallback zone, and a single fixed choice
            // stored as 0.
            this.znChanCfgChannelsFallbackChannel = new AcpRecRefField(this, "ZnChanCfgChannelsFallbackChannel", CommonResources.AcgResources.ID_FALLBACKCHANNEL, new string[] { "Disabled" }, new int[] { 0 }, true, false);
            this.znChanCfgChannelsFallbackChannel.DifferentiatedUserView = DifferentiatedUserViewType.Service;
            this.znChanCfgChannelsFallbackChannel.DataTransferOrder = 31;
            this.znChanCfgChannelsFallbackChannel.EvaluateRecRefs = true;

            // Private view; its UI label resource differs from the backlight list's, which uses
            // the _E5 variant.
            this.znChanCfgTopLightColor_A43173 = new AcpListField(0, this, "ZnChanCfgTopLightColor_A43173", CommonResources.AcgResources.ID_CHANNELCOLORBACKLIGHTSELECTION, LOVs.ZnChanCfgTopLightColor_A43173LovStrs);
            this.znChanCfgTopLightColor_A43173.DifferentiatedUserView = DifferentiatedUserViewType.Private;
            this.znChanCfgTopLightColor_A43173.DataTransferOrder = 18;

            // Private view, order 19, choice strings from
            // LOVs.ZnChanCfgChannelColorBacklightSelection_43749LovStrs.
            this.znChanCfgChannelsChannelColorBacklightSelection_43749 = new AcpListField(0, this, "ZnChanCfgChannelsChannelColorBacklightSelection_43749", CommonResources.AcgResources.ID_CHANNELCOLORBACKLIGHTSELECTION_E5, LOVs.ZnChanCfgChannelColorBacklightSelection_43749LovStrs);
            this.znChanCfgChannelsChannelColorBacklightSelection_43749.DifferentiatedUserView = DifferentiatedUserViewType.Private;
            this.znChanCfgChannelsChannelColorBacklightSelection_43749.DataTransferOrder = 19;

            // Public view, order 32, the last of the numbered transfer orders besides the
            // fireground ID's 188.
            this.znChanCfgChannelsWiFi = new AcpListField(0, this, "ZnChanCfgChannelsWiFi", CommonResources.AcgResources.ID_ZONECHANNELWIFI, LOVs.ZnChanCfgChannelsWiFiLovStrs);
            this.znChanCfgChannelsWiFi.DifferentiatedUserView = DifferentiatedUserViewType.Public;
            this.znChanCfgChannelsWiFi.DataTransferOrder = 32;

            
            // Section identity: name, Id 10115, resource UI name and transfer order 1;
            // Init(producerFields) stamps the same four values.
            this.FeatureSectionName = "Channel Assignment List";
			this.Id=10115;
			this.UIName = CommonResources.AcgResources.ID_CHANNELASSIGNMENTLIST;
            this.DataTransferOrder = 1;
        }

        /// <summary>
        /// Drop-path initialization: only while AppInfoManager.DropOperation is set and
        /// producerFields is non-null, it recreates the fields whose name strings appear in the
        /// list and leaves the others as they are. For example, with producerFields holding just
        /// "ZnChanCfgChannelsWiFi", only the Wi-Fi field is rebuilt. Event binding happens in the
        /// parameterless Init through PreInit and is not repeated here.
        /// </summary>
        public override void Init(List<string> producerFields)
        {
            // Outside a drop, or with a null list, the method falls through to the identity
            // assignments at the end.
            if (AppInfoManager.DropOperation)
            {
                if (producerFields != null)
                {
                    // List.Contains compares strings with default ordinal equality, so an entry
                    // must match the constructor's name string exactly, case included.
                    if (producerFields.Contains("ChannelsActiveChannel"))
                    {
                        // Same construction as in Init; the new object replaces the previous field
                        // instance, so anything still holding the old object keeps the old one.
                        this.channelsActiveChannel = new AcpFieldX<bool, bool>(false, new UnpackAndPackAndInvertBooleanField(), this, "ChannelsActiveChannel", CommonResources.AcgResources.ID_ACTIVECHANNEL);
                        channelsActiveChannel.DifferentiatedUserView = DifferentiatedUserViewType.DisplayOnly;
                        channelsActiveChannel.DataTransferOrder = 16;
                    }

                    if (producerFields.Contains("ZnChanCfgChannelsChannelName_A7659"))
                    {
                        // Recreated with the same length argument 20 as in Init.
                        this.znChanCfgChannelsChannelName_A7659 = new AcpKeyField(this, "ZnChanCfgChannelsChannelName_A7659", CommonResources.AcgResources.ID_CHANNELNAME, 20);
                        znChanCfgChannelsChannelName_A7659.DifferentiatedUserView = DifferentiatedUserViewType.Public;
                        znChanCfgChannelsChannelName_A7659.DataTransferOrder = 10;
                    }

                    if (producerFields.Contains("ZnChanCfgChannelsPersonality_A8698"))
                    {
                        // Rebuilt without fixed choices; the slave and buddy links on the
                        // personality are made in PopulateReferences, not here.
                        this.znChanCfgChannelsPersonality_A8698 = new AcpRecRefField(this, "ZnChanCfgChannelsPersonality_A8698", CommonResources.AcgResources.ID_PERSONALITY, null, null, true, false);
                        znChanCfgChannelsPersonality_A8698.DifferentiatedUserView = DifferentiatedUserViewType.Public;
                        znChanCfgChannelsPersonality_A8698.DataTransferOrder = 2;
                        znChanCfgChannelsPersonality_A8698.EvaluateRecRefs = true;
                    }

                    if (producerFields.Contains("ZnChanCfgChannelsFiregroundSectorID_A33630"))
                    {
                        // Rebuilt with the same converter, view, transfer order and
                        // cross-recordset validation flag as in Init.
                        this.znChanCfgChannelsFiregroundSectorID_A33630 = new AcpRangeField<int, string>(0, new UnpackDecToHexPackHexToDecStr2(), this, "ZnChanCfgChannelsFiregroundSectorID_A33630", CommonResources.AcgResources.ID_PERSONNELACCOUNTABILITYSECTORIDHEX, LegacyTitles.ZnChanCfgChannelsFiregroundSectorID_A33630LegacyTitles);
                        znChanCfgChannelsFiregroundSectorID_A33630.DifferentiatedUserView = DifferentiatedUserViewType.Private;
                        znChanCfgChannelsFiregroundSectorID_A33630.DataTransferOrder = 188;
                        znChanCfgChannelsFiregroundSectorID_A33630.ValidateAcrossRecset = true;
                        znChanCfgChannelsFiregroundSectorID_A33630.EvaluateRecRefs = true;
                        znChanCfgChannelsFiregroundSectorID_A33630.ShowHexValue = false;
                    }

                    if (producerFields.Contains("ZnChanCfgChannelsTalkgroup_A9276"))
                    {
                        // Same fixed choices as Init: ID_DYN stored as 65535 and ID_ATG stored as
                        // 0.
                        this.znChanCfgChannelsTalkgroup_A9276 = new AcpRecRefField(this, "ZnChanCfgChannelsTalkgroup_A9276", CommonResources.AcgResources.ID_TRUNKINGTALKGROUP, new string[] { CommonResources.AcgResources.ID_DYN, CommonResources.AcgResources.ID_ATG }, new int[] { 65535, 0 }, true, true);
                        znChanCfgChannelsTalkgroup_A9276.DifferentiatedUserView = DifferentiatedUserViewType.Public;
                        znChanCfgChannelsTalkgroup_A9276.DataTransferOrder = 15;
                        znChanCfgChannelsTalkgroup_A9276.EvaluateRecRefs = true;
                    }

                    if (producerFields.Contains("ZnChanCfgChannelsTopDisplayChannel_A19774"))
                    {
                        // Same default ID_C and length argument 8 as in Init.
                        this.znChanCfgChannelsTopDisplayChannel_A19774 = new AcpStringField(CommonResources.AcgResources.ID_C, this, "ZnChanCfgChannelsTopDisplayChannel_A19774", CommonResources.AcgResources.ID_TOPDISPLAYCHANNEL, 8);
                        znChanCfgChannelsTopDisplayChannel_A19774.DifferentiatedUserView = DifferentiatedUserViewType.Public;
                        znChanCfgChannelsTopDisplayChannel_A19774.DataTransferOrder = 13;
                    }

                    if (producerFields.Contains("ChannelAnnouncementID_A20175"))
                    {                        
                        // Same fixed choices: ID_NONE as 0 and ID_TTS as 65535.
                        this.channelAnnouncementID_A20175 = new AcpRecRefField(this, "ChannelAnnouncementID_A20175", CommonResources.AcgResources.ID_CHANNELANNOUNCEMENT, new string[] { CommonResources.AcgResources.ID_NONE, CommonResources.AcgResources.ID_TTS }, new int[] { 0, 65535 }, true, false);
                        channelAnnouncementID_A20175.DifferentiatedUserView = DifferentiatedUserViewType.Public;
                        channelAnnouncementID_A20175.DataTransferOrder = 6;
                    }

                    if (producerFields.Contains("VCChannelAnnouncement_A20176"))
                    {
                        // Recreated empty, as in Init.
                        this.vCChannelAnnouncement_A20176 = new AcpStringField(string.Empty, this, "VCChannelAnnouncement_A20176", CommonResources.AcgResources.ID_VC_Channel_TTSANNOUNCEMENT, 35);
                        vCChannelAnnouncement_A20176.DifferentiatedUserView = DifferentiatedUserViewType.Public;
                        vCChannelAnnouncement_A20176.DataTransferOrder = 20;
                    }

                    if (producerFields.Contains("ZnChanCfgChannelsRadioProfileCompositeItemNameID_A20192"))
                    {
                        // Single fixed choice ID_LASTSELECTED stored as 0.
                        this.znChanCfgChannelsRadioProfileCompositeItemNameID_A20192 = new AcpRecRefField(this, "ZnChanCfgChannelsRadioProfileCompositeItemNameID_A20192", CommonResources.AcgResources.ID_RADIOPROFILESELECTION, new string[] { CommonResources.AcgResources.ID_LASTSELECTED }, new int[] { 0 }, true, false);
                        znChanCfgChannelsRadioProfileCompositeItemNameID_A20192.DifferentiatedUserView = DifferentiatedUserViewType.Public;
                        znChanCfgChannelsRadioProfileCompositeItemNameID_A20192.DataTransferOrder = 7;
                    }

                    if (producerFields.Contains("ZnChanCfgChannelsConventionalChannelReference_A20560"))
                    {
                        // Recreated without fixed choices, matching Init.
                        this.znChanCfgChannelsConventionalChannelReference_A20560 = new AcpRecRefField(this, "ZnChanCfgChannelsConventionalChannelReference_A20560", CommonResources.AcgResources.ID_CONVENTIONALFREQUENCYOPTION, null, null, false, false);
                        znChanCfgChannelsConventionalChannelReference_A20560.DifferentiatedUserView = DifferentiatedUserViewType.Public;
                        znChanCfgChannelsConventionalChannelReference_A20560.DataTransferOrder = 9;
                        znChanCfgChannelsConventionalChannelReference_A20560.EvaluateRecRefs = true;
                    }

                    if (producerFields.Contains("ZnChanCfgChannelsChannelType_A22241"))
                    {
                        // Recreated as an AcpSparseLOVField, which PopulateReferences relies on
                        // when it casts the field.
                        this.znChanCfgChannelsChannelType_A22241 = new AcpSparseLOVField( 0, new ConstraintHelper.SparseConverter(LOVs.indexZnChanCfgChannelsChannelType_A22241LovStrs, LOVs.idZnChanCfgChannelsChannelType_A22241LovStrs), this, "ZnChanCfgChannelsChannelType_A22241", CommonResources.AcgResources.ID_CHANNELTYPE, LOVs.ZnChanCfgChannelsChannelType_A22241LovStrs);
                        znChanCfgChannelsChannelType_A22241.DifferentiatedUserView = DifferentiatedUserViewType.Public;
                        znChanCfgChannelsChannelType_A22241.DataTransferOrder = 1;
                        znChanCfgChannelsChannelType_A22241.EvaluateRecRefs = true;
                    }

                    if (producerFields.Contains("ZnChanCfgChannelsFallbackZone"))
                    {
                        // Fixed choice label here comes from the resource ID_DISABLED, stored as
                        // 0.
                        this.znChanCfgChannelsFallbackZone = new AcpRecRefField(this, "ZnChanCfgChannelsFallbackZone", CommonResources.AcgResources.ID_FALLBACKZONE, new string[] { CommonResources.AcgResources.ID_DISABLED }, new int[] { 0 }, true, false);
                        this.znChanCfgChannelsFallbackZone.DifferentiatedUserView = DifferentiatedUserViewType.Service;
                        this.znChanCfgChannelsFallbackZone.DataTransferOrder = 30;
                        this.znChanCfgChannelsFallbackZone.EvaluateRecRefs = true;
                    }

                    if (producerFields.Contains("ZnChanCfgChannelsFallbackChannel"))
                    {
                        // Same fixed choice as the fallback zone, stored as 0.
                        this.znChanCfgChannelsFallbackChannel = new AcpRecRefField(this, "ZnChanCfgChannelsFallbackChannel", CommonResources.AcgResources.ID_FALLBACKCHANNEL, new string[] { CommonResources.AcgResources.ID_DISABLED }, new int[] { 0 }, true, false);
                        this.znChanCfgChannelsFallbackChannel.DifferentiatedUserView = DifferentiatedUserViewType.Service;
                        this.znChanCfgChannelsFallbackChannel.DataTransferOrder = 31;
                        this.znChanCfgChannelsFallbackChannel.EvaluateRecRefs = true;
                    }

                    if (producerFields.Contains("ZnChanCfgTopLightColor_A43173"))
                    {
                        // Same list strings and default 0 as in Init.
                        this.znChanCfgTopLightColor_A43173 = new AcpListField(0, this, "ZnChanCfgTopLightColor_A43173", CommonResources.AcgResources.ID_CHANNELCOLORBACKLIGHTSELECTION, LOVs.ZnChanCfgTopLightColor_A43173LovStrs);
                        this.znChanCfgTopLightColor_A43173.DifferentiatedUserView = DifferentiatedUserViewType.Private;
                        this.znChanCfgTopLightColor_A43173.DataTransferOrder = 18;
                    }

                    if (producerFields.Contains("ZnChanCfgChannelsChannelColorBacklightSelection_43749"))
                    {
                        // Same list strings and default 0 as in Init.
                        this.znChanCfgChannelsChannelColorBacklightSelection_43749 = new AcpListField(0, this, "ZnChanCfgChannelsChannelColorBacklightSelection_43749", CommonResources.AcgResources.ID_CHANNELCOLORBACKLIGHTSELECTION_E5, LOVs.ZnChanCfgChannelColorBacklightSelection_43749LovStrs);
                        this.znChanCfgChannelsChannelColorBacklightSelection_43749.DifferentiatedUserView = DifferentiatedUserViewType.Private;
                        this.znChanCfgChannelsChannelColorBacklightSelection_43749.DataTransferOrder = 19;
                    }

                    if (producerFields.Contains("ZnChanCfgChannelsWiFi"))
                    {
                        // Same list strings and default 0 as in Init.
                        this.znChanCfgChannelsWiFi = new AcpListField(0, this, "ZnChanCfgChannelsWiFi", CommonResources.AcgResources.ID_ZONECHANNELWIFI, LOVs.ZnChanCfgChannelsWiFiLovStrs);
                        this.znChanCfgChannelsWiFi.DifferentiatedUserView = DifferentiatedUserViewType.Public;
                        this.znChanCfgChannelsWiFi.DataTransferOrder = 32;
                    }
                }
            }

            //now set lower stuff
            this.FeatureSectionName = "Channel Assignment List";
            // Reached on every call, dropped or not, so the section identity is set even when no
            // field is rebuilt.
            this.Id = 10115;
            this.UIName = CommonResources.AcgResources.ID_CHANNELASSIGNMENTLIST;
            this.DataTransferOrder = 1;
        }

        //dependencies in child of new child recordset produce backwards dependencies
        public override void PopulateReferences()
        {
            //channel announcement
            channelAnnouncementID_A20175.SetRecset(GetFeature(2300));

            // Radio profile
            znChanCfgChannelsRadioProfileCompositeItemNameID_A20192.SetRecset(GetFeature(2077));

            // FallGroup Zone
            this.znChanCfgChannelsFallbackZone.SetRecset(GetFeature(2051));
            // Preceding lines give the announcement, radio profile and fallback zone fields their
            // recordsets via the private GetFeature, which yields null when there is no parent
            // recordset or container document. The fallback zone then takes the fallback channel
            // as a slave field with id 10114.
            this.znChanCfgChannelsFallbackZone.AddSlaveField(ZnChanCfgChannelsFallbackChannel, 10114);

            //personality choice populate
            this.znChanCfgChannelsPersonality_A8698.AddSlaveField(znChanCfgChannelsConventionalChannelReference_A20560, 10148);
            // The personality masters two slaves: the conventional reference under 10148 (line
            // above) and the talkgroup under 10179.
            this.znChanCfgChannelsPersonality_A8698.AddSlaveField(znChanCfgChannelsTalkgroup_A9276, 10179);

            //trunked vs conventional
            List<Recordset> recsets = new List<Recordset>();
            // Parallel lists for the buddy link: entry i of recsets pairs with entry i of
            // recsetRowNames, giving feature 2059 with ID_CNV and feature 2072 with ID_TRK.
            List<String> recsetRowNames = new List<string>();
            // A null from GetFeature passes through the cast and is added as a null entry, keeping
            // the two lists the same length.
            recsets.Add((Recordset)GetFeature(2059));  // zone channel configuration
            recsets.Add((Recordset)GetFeature(2072));  // trunking talkgroup personalities list
            // Order must mirror the recsets list; swapping these two lines would pair each label
            // with the other recordset.
            recsetRowNames.Add( CommonResources.AcgResources.ID_CNV);
            recsetRowNames.Add( CommonResources.AcgResources.ID_TRK);
            ((AcpSparseLOVField)znChanCfgChannelsChannelType_A22241).SetBuddyRecRefField(znChanCfgChannelsPersonality_A8698, recsets, recsetRowNames);

            // Runs after every link above is made, so the personality assignment it may perform
            // happens with slave and buddy links already wired.
            PostPopulateReferences();
        }

        /// <summary>
        /// Left empty, so recordsets, slave links and buddy links set in PopulateReferences are not
        /// removed when references are dropped.
        /// </summary>
        public override void DropReferences()
        {
        }

        //state constraints on fields
        public override void SetConstraints()
        {
            //field channelsActiveChannel
            this.channelsActiveChannel.IsVisible = ZoneChannelAssignmentConstraints.ConIsDynamicZoneEnableUnCheckedANDInLabtoolView;

            //field znChanCfgChannelsChannelName_A7659
            this.znChanCfgChannelsChannelName_A7659.IsValid = ZoneChannelAssignmentConstraints.conValidateChanTextLength;
            // ConIsDynamicZoneEnableUnChecked is the visibility rule for ten fields: name,
            // personality, fireground ID, talkgroup, top display, announcement, radio profile,
            // conventional reference, channel type and top light color. The active channel uses
            // its own rule, and the backlight, voice announcement, fallback and Wi-Fi fields get
            // no visibility rule here.
            this.znChanCfgChannelsChannelName_A7659.IsVisible = ZoneChannelAssignmentConstraints.ConIsDynamicZoneEnableUnChecked;
            
            //field znChanCfgChannelsPersonality_A8698
            this.znChanCfgChannelsPersonality_A8698.IsIndexValid = ZoneChannelAssignmentConstraints.ConRSIAndNonRSIMutual;
            // IsIndexValid checks the chosen entry index, here through ConRSIAndNonRSIMutual,
            // while IsValid on other fields checks the value itself.
            this.znChanCfgChannelsPersonality_A8698.IsVisible = ZoneChannelAssignmentConstraints.ConIsDynamicZoneEnableUnChecked;
            // Personality and channel type share ConZoneChannelsPersonalityEditable, so their
            // editability is decided by one delegate.
            this.znChanCfgChannelsPersonality_A8698.IsEditable = ZoneChannelAssignmentConstraints.ConZoneChannelsPersonalityEditable;
            // The same ConFiregroundSectorIDValue delegate is also the value setter of the channel
            // type field further down.
            this.znChanCfgChannelsPersonality_A8698.ValueSetter = ZoneChannelAssignmentConstraints.ConFiregroundSectorIDValue;
            
            //field znChanCfgChannelsFiregroundSectorID_A33630
            this.znChanCfgChannelsFiregroundSectorID_A33630.ValidateAcrossRecset = true;
            // Applicability, validity and editability of the fireground ID come from three
            // separate delegates; OnChannelsPersonalityChangedHandle recomputes its editability
            // whenever the personality UI value changes.
            this.znChanCfgChannelsFiregroundSectorID_A33630.IsApplicable = ZoneChannelAssignmentConstraints.ConFiregroundSectorIDApplicable;
            this.znChanCfgChannelsFiregroundSectorID_A33630.IsValid = ZoneChannelAssignmentConstraints.ConFiregroundSectorIDIsValid;
            this.znChanCfgChannelsFiregroundSectorID_A33630.IsVisible = ZoneChannelAssignmentConstraints.ConIsDynamicZoneEnableUnChecked;
            // Recomputed from the personality handler, so a change of personality can make this
            // field editable or read-only without a direct edit.
            this.znChanCfgChannelsFiregroundSectorID_A33630.IsEditable = ZoneChannelAssignmentConstraints.ConFiregroundSectorIDIsEditability;

            //field znChanCfgChannelsTalkgroup_A9276
            this.znChanCfgChannelsTalkgroup_A9276.IsApplicable = ZoneChannelAssignmentConstraints.ConIsZnChanAssignChanPersTypeTrk;
            // Applicable through ConIsZnChanAssignChanPersTypeTrk; CanFill also refuses to fill
            // this field when the channel type value is 0.
            this.znChanCfgChannelsTalkgroup_A9276.IsIndexValid = ZoneChannelAssignmentConstraints.ConTalkgroupSelectionIsValid;
            // Shares the common visibility rule with the personality and channel type that drive
            // it.
            this.znChanCfgChannelsTalkgroup_A9276.IsVisible = ZoneChannelAssignmentConstraints.ConIsDynamicZoneEnableUnChecked;
            
            //field znChanCfgChannelsTopDisplayChannel_A19774
            this.znChanCfgChannelsTopDisplayChannel_A19774.IsValid = ZoneChannelAssignmentConstraints.ConTopChannelTextSize;
            // Text validity comes from ConTopChannelTextSize, and the Display and Menu top channel
            // text size field is registered with this field in SetupDependencies.
            this.znChanCfgChannelsTopDisplayChannel_A19774.IsVisible = ZoneChannelAssignmentConstraints.ConIsDynamicZoneEnableUnChecked;

            //field channelAnnouncementID_A20175
            this.channelAnnouncementID_A20175.IsApplicable = ZoneChannelAssignmentConstraints.ConRSIModeIsDisabled;
            // Applicability via ConRSIModeIsDisabled; the RSI mode field is registered with this
            // field in SetupDependencies, so RSI changes reach it.
            this.channelAnnouncementID_A20175.IsIndexValid = ZoneChannelAssignmentConstraints.ConIsZnChanChannelVARecRefSelectionValid;
            // Index validity above and this visibility rule are separate delegates, set
            // independently.
            this.channelAnnouncementID_A20175.IsVisible = ZoneChannelAssignmentConstraints.ConIsDynamicZoneEnableUnChecked;

            // Radio profile
            this.znChanCfgChannelsRadioProfileCompositeItemNameID_A20192.IsVisible = ZoneChannelAssignmentConstraints.ConIsDynamicZoneEnableUnChecked;
            
            //field znChanCfgChannelsConventionalChannelReference_A20560
            this.znChanCfgChannelsConventionalChannelReference_A20560.IsApplicable = ZoneChannelAssignmentConstraints.ConIsZnChanAssignChTypeCnv;
            // Applicable via ConIsZnChanAssignChTypeCnv; CanFill also refuses to fill this field
            // when the channel type value is 1.
            this.znChanCfgChannelsConventionalChannelReference_A20560.IsIndexValid = ZoneChannelAssignmentConstraints.ConIsCnvFreqOptValid;
            // Visible under the same shared rule as the talkgroup it alternates with.
            this.znChanCfgChannelsConventionalChannelReference_A20560.IsVisible = ZoneChannelAssignmentConstraints.ConIsDynamicZoneEnableUnChecked;
            
            //field znChanCfgChannelsChannelType_A22241
            this.znChanCfgChannelsChannelType_A22241.IsIndexValid = ZoneChannelAssignmentConstraints.conCnvTypeIsValid;
            // Channel type gets index validity, visibility, editability and a value setter, the
            // fullest set of rules among the list fields.
            this.znChanCfgChannelsChannelType_A22241.IsVisible = ZoneChannelAssignmentConstraints.ConIsDynamicZoneEnableUnChecked;
            // Same editability delegate as the personality field.
            this.znChanCfgChannelsChannelType_A22241.IsEditable = ZoneChannelAssignmentConstraints.ConZoneChannelsPersonalityEditable;
            // Same value setter delegate as the personality field.
            this.znChanCfgChannelsChannelType_A22241.ValueSetter = ZoneChannelAssignmentConstraints.ConFiregroundSectorIDValue;

            // Top light color is applicable through its own rule and visible under the shared
            // rule.
            this.znChanCfgTopLightColor_A43173.IsApplicable = ZoneChannelAssignmentConstraints.ConTopLightColorApplicable;
            // Its Display and Menu master field is registered in SetupDependencies.
            this.znChanCfgTopLightColor_A43173.IsVisible = ZoneChannelAssignmentConstraints.ConIsDynamicZoneEnableUnChecked;

            // Backlight applicability comes from its own delegate; no visibility rule is assigned.
            this.znChanCfgChannelsChannelColorBacklightSelection_43749.IsApplicable = ZoneChannelAssignmentConstraints.ConChannelColorBacklightSelectionApplicable;
            // Goes through the public accessor property, which returns the same field object as
            // the private member.
            this.ZnChanCfgChannelsChannelColorBacklightSelection_43749.IsIndexValid = ZoneChannelAssignmentConstraints.ConChannelColorBacklightSelectionHasExtendedColorOptions;

            // Voice Annoucement
            this.VCChannelAnnouncement_A20176.ValidateAcrossRecset = true;
            // Reached through the public accessor; ValidateAcrossRecset, set just above, makes the
            // validity rule below look across all records of the recordset.
            this.VCChannelAnnouncement_A20176.IsApplicable = ZoneChannelAssignmentConstraints.ConIsVoiceAnnouncementVoiceControlApplicable;
            // ConIsVoiceAnnouncementVoiceControlNotConfusable decides the text's validity.
            this.VCChannelAnnouncement_A20176.IsValid      = ZoneChannelAssignmentConstraints.ConIsVoiceAnnouncementVoiceControlNotConfusable;

            // FallGroup Zone
            this.znChanCfgChannelsFallbackZone.IsApplicable = ZoneChannelAssignmentConstraints.ConFallbackZoneApplicable;
            // Fallback zone applicability is also recomputed by the personality change handler.
            this.znChanCfgChannelsFallbackZone.IsIndexValid = ZoneChannelAssignmentConstraints.ConFallbackZoneSelectionValid;

            // FallGroup Channel
            this.znChanCfgChannelsFallbackChannel.IsApplicable = ZoneChannelAssignmentConstraints.ConFallbackChannelApplicable;
            // Fallback channel applicability is recomputed by the personality change handler too,
            // alongside the zone.
            this.znChanCfgChannelsFallbackChannel.IsIndexValid = ZoneChannelAssignmentConstraints.ConIsFallbackChannelSelectionValid;

            // Wi-Fi receives an applicability rule alone.
            this.znChanCfgChannelsWiFi.IsApplicable = ZoneChannelAssignmentConstraints.ConZoneChannelsWiFiApplicable;

        }//setconstraints

        //dependencies between fields
        public override void SetupDependencies()
        {
            // Registers fields as dependents of other fields, within this section and across
            // features; each AddDependentObject call registers its argument with the field it is
            // called on. The parent chain is cast with as, and the lookups below use it without
            // null checks, except the final voice announcement registration, whose ?. chain skips
            // the call when feature 2045, its first record, item 10105 or the priority field is
            // missing.
            ZoneChannelAssignment zoneChannelConfig = this.ParentRecset.ParentSection.Parent as ZoneChannelAssignment;

            //Display And Menu features: Channel Text Size
            this.RefDisplayAndMenu.General.DispMenuGeneralChannelTextSize_A7663.AddDependentObject(this.znChanCfgChannelsChannelName_A7659);

            //personality
            this.znChanCfgChannelsChannelType_A22241.AddDependentObject(this.znChanCfgChannelsPersonality_A8698);
            // Personality is registered with three fields: channel type (line above), fireground
            // ID and the RSI mode of the parent ZoneChannelAssignment.
            this.znChanCfgChannelsFiregroundSectorID_A33630.AddDependentObject(this.znChanCfgChannelsPersonality_A8698);
            // The same RSI mode field is later registered with the channel announcement too.
            zoneChannelConfig.RSI.ZoneChannelAssignmentRSIMode_A41831.AddDependentObject(this.znChanCfgChannelsPersonality_A8698);

            //fireground sector
            this.znChanCfgChannelsChannelType_A22241.AddDependentObject(this.znChanCfgChannelsFiregroundSectorID_A33630);
            // Fireground ID is registered with channel type (line above) and personality.
            this.znChanCfgChannelsPersonality_A8698.AddDependentObject(this.znChanCfgChannelsFiregroundSectorID_A33630);

            //talkgroup
            this.znChanCfgChannelsChannelType_A22241.AddDependentObject(this.znChanCfgChannelsTalkgroup_A9276);
            // Talkgroup is registered with channel type (line above) and personality, the same two
            // fields that decide its applicability and feed its slave link.
            this.znChanCfgChannelsPersonality_A8698.AddDependentObject(this.znChanCfgChannelsTalkgroup_A9276);

            //Display And Menu features: Top Channel Text Size
            this.RefDisplayAndMenu.General.DispMenuTopChannelTextSize_A19504.AddDependentObject(this.znChanCfgChannelsTopDisplayChannel_A19774);

            //channel announcement
            zoneChannelConfig.RSI.ZoneChannelAssignmentRSIMode_A41831.AddDependentObject(this.channelAnnouncementID_A20175);

            //conventional channel reference
            this.znChanCfgChannelsChannelType_A22241.AddDependentObject(this.znChanCfgChannelsConventionalChannelReference_A20560);

            //channel type
            this.znChanCfgChannelsPersonality_A8698.AddDependentObject(this.znChanCfgChannelsChannelType_A22241);
            // Channel type is registered with personality (line above) and fireground ID, so these
            // three fields are each registered with the other two.
            this.znChanCfgChannelsFiregroundSectorID_A33630.AddDependentObject(this.znChanCfgChannelsChannelType_A22241);

            //Display And Menu features: colors
            this.RefDisplayAndMenu.Advanced.DisplMenuAdvancedTopLightColorPerChannel_A43171.AddDependentObject(this.znChanCfgTopLightColor_A43173);
            // RefDisplayAndMenu performs a fresh FeatureManager lookup on each use, so these lines
            // and the channel text size registrations look the feature up separately.
            this.RefDisplayAndMenu.Advanced.RadioErgDispAdvanceChannelColorBacklight_43747.AddDependentObject(this.znChanCfgChannelsChannelColorBacklightSelection_43749);

            // FPP protection and RSI
            this.znChanCfgChannelsChannelType_A22241.AddDependentObject((this.ParentRecset.ParentSection.Parent[0x27c5] as FPPProtection).ZnChanCfgFPPProtectionProtectedZone_A8765);
            // 0x27c5 is 10181 in decimal; the parent's item at that index is cast to FPPProtection
            // twice, once for each of its two fields registered with channel type.
            this.znChanCfgChannelsChannelType_A22241.AddDependentObject((this.ParentRecset.ParentSection.Parent[0x27c5] as FPPProtection).ZnChanCfgFPPProtectionFPPEnable_A19562);
            // Here RSI is reached through the parent's item 10760, a different path from
            // zoneChannelConfig.RSI used earlier.
            this.znChanCfgChannelsChannelType_A22241.AddDependentObject((this.ParentRecset.ParentSection.Parent[10760] as RSI).ZoneChannelAssignmentRSIMode_A41831);

            // Home mode
            RadioErgonomicsWide.RadioErgonomicsWide radioErgonomicsWide = FeatureManager.GetFeature(2033)[0] as RadioErgonomicsWide.RadioErgonomicsWide;
            // First record of feature 2033 cast to RadioErgonomicsWide; its home mode channel is
            // registered with both channel type and personality.
            this.znChanCfgChannelsChannelType_A22241.AddDependentObject(radioErgonomicsWide.HomeMode.HomeModeChannel);
            // Personality is the second master of the home mode channel.
            this.znChanCfgChannelsPersonality_A8698.AddDependentObject(radioErgonomicsWide.HomeMode.HomeModeChannel);

            // Voice Annoucement
            (FeatureManager.GetFeature(2045)?[0]?[10105] as RadioWide.Features)?.RadWideFeaturesVoiceControlPriority?.AddDependentObject(VCChannelAnnouncement_A20176);
        }

        #region recsetRefs
        //also from child new feature section
        public ConventionalPersonality.ConventionalPersonality ConventionalPersonalityForZnChanCfgChannelsPersonality_A8698
        {
            get
            {
                // ReferencedNode cast with as, so the result is null when nothing is referenced or
                // the node is of another type.
                return this.znChanCfgChannelsPersonality_A8698.ReferencedNode as ConventionalPersonality.ConventionalPersonality;
            }
        }//ConventionalPersonalityForZnChanCfgChannelsPersonality_A8698

        //also from child new feature section
        public TrunkingPersonality.TalkgroupInner TalkgroupInnerSectionForZnChanCfgChannelsTalkgroup_A9276
        {
            get
            {
                // Null when the talkgroup references nothing or a node that is not a
                // TalkgroupInner.
                return this.znChanCfgChannelsTalkgroup_A9276.ReferencedNode as TrunkingPersonality.TalkgroupInner;
            }
        }//TalkgroupInnerSectionForZnChanCfgChannelsTalkgroup_A9276

        //also from child new feature section
        public RadioProfiles.RadioProfiles RadioProfilesForZnChanCfgChannelsRadioProfileCompositeItemNameID_A20192
        {
            get
            {
                // Null when the radio profile reference resolves to nothing of type RadioProfiles.
                return this.znChanCfgChannelsRadioProfileCompositeItemNameID_A20192.ReferencedNode as RadioProfiles.RadioProfiles;
            }
        }//RadioProfilesForZnChanCfgChannelsRadioProfileCompositeItemNameID_A20192

        //also from child new feature section
        public ConventionalPersonality.FrequencyOptionsInner FrequencyOptionsInnerSectionForZnChanCfgChannelsConventionalChannelReference_A20560
        {
            get
            {
                // Null when the conventional reference resolves to nothing of type
                // FrequencyOptionsInner.
                return this.znChanCfgChannelsConventionalChannelReference_A20560.ReferencedNode as ConventionalPersonality.FrequencyOptionsInner;
            }
        }//FrequencyOptionsInnerSectionForZnChanCfgChannelsConventionalChannelReference_A20560

        #endregion

        #region gets sets

        /// <summary>
        /// Section-level diff flag, read from the base class's _HasDiffs; each field region below
        /// exposes its own field's flag separately.
        /// </summary>
        public bool HasDiffs { get { return this._HasDiffs; } }

        #region field channelsActiveChannel
        /// <summary>
        /// Raw value, bool on both sides; the _UIValue property goes through the field's UIValue,
        /// where the converter sits.
        /// </summary>
        public bool ChannelsActiveChannelValue
        {
            get { return this.channelsActiveChannel.Value; }
            set { this.channelsActiveChannel.Value = value; }
        }//raw value property

        /// <summary>
        /// Exposes the field object for callers needing its methods, such as recalculation or
        /// dependency registration.
        /// </summary>
        public AcpFieldX<bool, bool> ChannelsActiveChannel
        {
            get { return this.channelsActiveChannel; }
        }//lowerfield

        /// <summary>
        /// Bound to UIValue, which the field derives with its converter, unlike the raw Value
        /// above.
        /// </summary>
        public bool ChannelsActiveChannel_UIValue
        {
            get { return this.channelsActiveChannel.UIValue; }
            set { this.channelsActiveChannel.UIValue = value; }
        }//string property for direct binding

      
        /// <summary>
        /// The four flag properties read and write the field's own Applicable, Valid, Visible and
        /// Editable state.
        /// </summary>
        public bool ChannelsActiveChannel_Applicable
        {
            get { return this.channelsActiveChannel.Applicable; }
            set { this.channelsActiveChannel.Applicable = value; }
        }//boolean property

        public bool ChannelsActiveChannel_Valid
        {
            get { return this.channelsActiveChannel.Valid; }
            set { this.channelsActiveChannel.Valid = value; }
        }//boolean property

        public bool ChannelsActiveChannel_Visible
        {
            get { return this.channelsActiveChannel.Visible; }
            set { this.channelsActiveChannel.Visible = value; }
        }//boolean property

        public bool ChannelsActiveChannel_Editable
        {
            get { return this.channelsActiveChannel.Editable; }
            set { this.channelsActiveChannel.Editable = value; }
        }//boolean property

        /// <summary>
        /// Returns the field's UIName, the resource label passed at construction.
        /// </summary>
        internal string ChannelsActiveChannel_UILabel
        {
             get {  return channelsActiveChannel.UIName;  }
        }
        /// <summary>
        /// Internal static and dynamic hidden states, separate from Visible.
        /// </summary>
        internal bool ChannelsActiveChannel_HiddenStatic
        {
            get { return this.channelsActiveChannel.HiddenStatic; }
            set { this.channelsActiveChannel.HiddenStatic = value; }
        }
        internal bool ChannelsActiveChannel_HiddenDynamic
        {
            get { return this.channelsActiveChannel.HiddenDynamic; }
            set { this.channelsActiveChannel.HiddenDynamic = value; }
        }
        /// <summary>
        /// Per-field diff flag, read from the field's _HasDiffs.
        /// </summary>
        public bool ChannelsActiveChannel_HasDiffs
        {
            get { return this.channelsActiveChannel._HasDiffs; }
        }

        #endregion

        #region field znChanCfgChannelsChannelName_A7659
        /// <summary>
        /// Setter ignores values that are empty after trimming, so "   " leaves the stored name
        /// unchanged; non-blank input is stored untrimmed, so " A " keeps its spaces.
        /// </summary>
        public string ZnChanCfgChannelsChannelName_A7659Value
        {
            get { return this.znChanCfgChannelsChannelName_A7659.Value; }
            set { if (!String.IsNullOrEmpty(value.Trim())) this.znChanCfgChannelsChannelName_A7659.Value = value; }
        }//raw value property

        /// <summary>
        /// Writes Value directly without the blank filter of the property above, and reads the raw
        /// Value rather than a converted UIValue.
        /// </summary>
        public string ZnChanCfgChannelsChannelName_A7659_UIValue
        {
            get { return this.znChanCfgChannelsChannelName_A7659.Value; }
            set { this.znChanCfgChannelsChannelName_A7659.Value = value; }
        }//string property for direct binding

        /// <summary>
        /// The key field object itself, of type AcpKeyField.
        /// </summary>
        public AcpKeyField ZnChanCfgChannelsChannelName_A7659
        {
            get { return this.znChanCfgChannelsChannelName_A7659; }
        }//lowerfield
        
        /// <summary>
        /// Flag properties pass straight through to the key field's state.
        /// </summary>
        public bool ZnChanCfgChannelsChannelName_A7659_Applicable
        {
            get { return this.znChanCfgChannelsChannelName_A7659.Applicable; }
            set { this.znChanCfgChannelsChannelName_A7659.Applicable = value; }
        }//boolean property

        public bool ZnChanCfgChannelsChannelName_A7659_Valid
        {
            get { return this.znChanCfgChannelsChannelName_A7659.Valid; }
            set { this.znChanCfgChannelsChannelName_A7659.Valid = value; }
        }//boolean property

        public bool ZnChanCfgChannelsChannelName_A7659_Visible
        {
            get { return this.znChanCfgChannelsChannelName_A7659.Visible; }
            set { this.znChanCfgChannelsChannelName_A7659.Visible = value; }
        }//boolean property

        public bool ZnChanCfgChannelsChannelName_A7659_Editable
        {
            get { return this.znChanCfgChannelsChannelName_A7659.Editable; }
            set { this.znChanCfgChannelsChannelName_A7659.Editable = value; }
        }//boolean property

        /// <summary>
        /// Label from the field's UIName.
        /// </summary>
        internal string ZnChanCfgChannelsChannelName_A7659_UILabel
        {
             get {  return znChanCfgChannelsChannelName_A7659.UIName;  }
        }
        internal bool ZnChanCfgChannelsChannelName_A7659_HiddenStatic
        {
            get { return this.znChanCfgChannelsChannelName_A7659.HiddenStatic; }
            set { this.znChanCfgChannelsChannelName_A7659.HiddenStatic = value; }
        }
        internal bool ZnChanCfgChannelsChannelName_A7659_HiddenDynamic
        {
            get { return this.znChanCfgChannelsChannelName_A7659.HiddenDynamic; }
            set { this.znChanCfgChannelsChannelName_A7659.HiddenDynamic = value; }
        }
        /// <summary>
        /// Per-field diff flag for the channel name.
        /// </summary>
        public bool ZnChanCfgChannelsChannelName_A7659_HasDiffs
        {
            get { return this.znChanCfgChannelsChannelName_A7659._HasDiffs; }
        }

        #endregion

        #region field znChanCfgChannelsPersonality_A8698
        /// <summary>
        /// Integer stored value of the reference; the string form is in the _UIValue property
        /// below.
        /// </summary>
        public int ZnChanCfgChannelsPersonality_A8698Value
        {
            get { return this.znChanCfgChannelsPersonality_A8698.Value; }
            set { this.znChanCfgChannelsPersonality_A8698.Value = value; }
        }//raw value property

        /// <summary>
        /// OnChannelsPersonalityChangedHandle matches the literal
        /// "ZnChanCfgChannelsPersonality_A8698_UIValue", so renaming this property stops that
        /// handler from reacting.
        /// </summary>
        public string ZnChanCfgChannelsPersonality_A8698_UIValue
        {
            get { return this.znChanCfgChannelsPersonality_A8698.UIValue; }
            set { this.znChanCfgChannelsPersonality_A8698.UIValue = value; }
        }//string property for direct binding

        /// <summary>
        /// Returned field also serves as master and buddy field wired in PopulateReferences.
        /// </summary>
        public AcpRecRefField ZnChanCfgChannelsPersonality_A8698
        {
            get { return this.znChanCfgChannelsPersonality_A8698; }
        }//lowerfield
        
        /// <summary>
        /// Flags read and write the personality field's state; its editability comes from the
        /// delegate shared with channel type.
        /// </summary>
        public bool ZnChanCfgChannelsPersonality_A8698_Applicable
        {
            get { return this.znChanCfgChannelsPersonality_A8698.Applicable; }
            set { this.znChanCfgChannelsPersonality_A8698.Applicable = value; }
        }//boolean property

        public bool ZnChanCfgChannelsPersonality_A8698_Valid
        {
            get { return this.znChanCfgChannelsPersonality_A8698.Valid; }
            set { this.znChanCfgChannelsPersonality_A8698.Valid = value; }
        }//boolean property

        public bool ZnChanCfgChannelsPersonality_A8698_Visible
        {
            get { return this.znChanCfgChannelsPersonality_A8698.Visible; }
            set { this.znChanCfgChannelsPersonality_A8698.Visible = value; }
        }//boolean property

        public bool ZnChanCfgChannelsPersonality_A8698_Editable
        {
            get { return this.znChanCfgChannelsPersonality_A8698.Editable; }
            set { this.znChanCfgChannelsPersonality_A8698.Editable = value; }
        }//boolean property

        /// <summary>
        /// Label from the field's UIName.
        /// </summary>
        internal string ZnChanCfgChannelsPersonality_A8698_UILabel
        {
             get {  return znChanCfgChannelsPersonality_A8698.UIName;  }
        }
        internal bool ZnChanCfgChannelsPersonality_A8698_HiddenStatic
        {
            get { return this.znChanCfgChannelsPersonality_A8698.HiddenStatic; }
            set { this.znChanCfgChannelsPersonality_A8698.HiddenStatic = value; }
        }
        internal bool ZnChanCfgChannelsPersonality_A8698_HiddenDynamic
        {
            get { return this.znChanCfgChannelsPersonality_A8698.HiddenDynamic; }
            set { this.znChanCfgChannelsPersonality_A8698.HiddenDynamic = value; }
        }
        /// <summary>
        /// Per-field diff flag for the personality.
        /// </summary>
        public bool ZnChanCfgChannelsPersonality_A8698_HasDiffs
        {
            get { return this.znChanCfgChannelsPersonality_A8698._HasDiffs; }
        }

        #endregion

        #region field znChanCfgChannelsFiregroundSectorID_A33630
        /// <summary>
        /// Integer sector ID within the field's range, 0 to 255 as set in Init.
        /// </summary>
        public int ZnChanCfgChannelsFiregroundSectorID_A33630Value
        {
            get { return this.znChanCfgChannelsFiregroundSectorID_A33630.Value; }
            set { this.znChanCfgChannelsFiregroundSectorID_A33630.Value = value; }
        }//raw value property

        /// <summary>
        /// Field object of type AcpRangeField&lt;int, string&gt;, whose Min, Max and StepSize the
        /// internal properties below expose.
        /// </summary>
        public AcpRangeField<int, string> ZnChanCfgChannelsFiregroundSectorID_A33630
        {
            get { return this.znChanCfgChannelsFiregroundSectorID_A33630; }
        }//lowerfield

        /// <summary>
        /// String form produced by UnpackDecToHexPackHexToDecStr2, distinct from the integer Value.
        /// </summary>
        public string ZnChanCfgChannelsFiregroundSectorID_A33630_UIValue
        {
            get { return this.znChanCfgChannelsFiregroundSectorID_A33630.UIValue; }
            set { this.znChanCfgChannelsFiregroundSectorID_A33630.UIValue = value; }
        }//string property for direct binding

        /// <summary>
        /// Min, Max and StepSize start as 0, 255 and 1 from Init and can be changed through these
        /// internal setters.
        /// </summary>
        internal int ZnChanCfgChannelsFiregroundSectorID_A33630Min
        {
            get { return this.znChanCfgChannelsFiregroundSectorID_A33630.Min; }
            set { this.znChanCfgChannelsFiregroundSectorID_A33630.Min = value; }
        }//int property

        internal int ZnChanCfgChannelsFiregroundSectorID_A33630Max
        {
            get { return this.znChanCfgChannelsFiregroundSectorID_A33630.Max; }
            set { this.znChanCfgChannelsFiregroundSectorID_A33630.Max = value; }
        }//int property

        internal int ZnChanCfgChannelsFiregroundSectorID_A33630Step
        {
            get { return this.znChanCfgChannelsFiregroundSectorID_A33630.StepSize; }
            set { this.znChanCfgChannelsFiregroundSectorID_A33630.StepSize = value; }
        }//int property

        /// <summary>
        /// Flag properties of the fireground field; Editable is recomputed on personality changes.
        /// </summary>
        public bool ZnChanCfgChannelsFiregroundSectorID_A33630_Applicable
        {
            get { return this.znChanCfgChannelsFiregroundSectorID_A33630.Applicable; }
            set { this.znChanCfgChannelsFiregroundSectorID_A33630.Applicable = value; }
        }//boolean property

        public bool ZnChanCfgChannelsFiregroundSectorID_A33630_Valid
        {
            get { return this.znChanCfgChannelsFiregroundSectorID_A33630.Valid; }
            set { this.znChanCfgChannelsFiregroundSectorID_A33630.Valid = value; }
        }//boolean property

        public bool ZnChanCfgChannelsFiregroundSectorID_A33630_Visible
        {
            get { return this.znChanCfgChannelsFiregroundSectorID_A33630.Visible; }
            set { this.znChanCfgChannelsFiregroundSectorID_A33630.Visible = value; }
        }//boolean property

        public bool ZnChanCfgChannelsFiregroundSectorID_A33630_Editable
        {
            get { return this.znChanCfgChannelsFiregroundSectorID_A33630.Editable; }
            set { this.znChanCfgChannelsFiregroundSectorID_A33630.Editable = value; }
        }//boolean property

        /// <summary>
        /// Label from the field's UIName.
        /// </summary>
        internal string ZnChanCfgChannelsFiregroundSectorID_A33630_UILabel
        {
             get {  return znChanCfgChannelsFiregroundSectorID_A33630.UIName;  }
        }
        internal bool ZnChanCfgChannelsFiregroundSectorID_A33630_HiddenStatic
        {
            get { return this.znChanCfgChannelsFiregroundSectorID_A33630.HiddenStatic; }
            set { this.znChanCfgChannelsFiregroundSectorID_A33630.HiddenStatic = value; }
        }
        internal bool ZnChanCfgChannelsFiregroundSectorID_A33630_HiddenDynamic
        {
            get { return this.znChanCfgChannelsFiregroundSectorID_A33630.HiddenDynamic; }
            set { this.znChanCfgChannelsFiregroundSectorID_A33630.HiddenDynamic = value; }
        }
        /// <summary>
        /// Per-field diff flag for the fireground ID.
        /// </summary>
        public bool ZnChanCfgChannelsFiregroundSectorID_A33630_HasDiffs
        {
            get { return this.znChanCfgChannelsFiregroundSectorID_A33630._HasDiffs; }
        }

        #endregion

        #region field znChanCfgChannelsTalkgroup_A9276
        /// <summary>
        /// Integer stored value; 65535 here is the dynamic choice and 0 the ID_ATG choice from the
        /// fixed arrays.
        /// </summary>
        public int ZnChanCfgChannelsTalkgroup_A9276Value
        {
            get { return this.znChanCfgChannelsTalkgroup_A9276.Value; }
            set { this.znChanCfgChannelsTalkgroup_A9276.Value = value; }
        }//raw value property

        /// <summary>
        /// Both static handlers match the literal "ZnChanCfgChannelsTalkgroup_A9276_UIValue" to
        /// trigger scan list revalidation, so this name is load-bearing.
        /// </summary>
        public string ZnChanCfgChannelsTalkgroup_A9276_UIValue
        {
            get { return this.znChanCfgChannelsTalkgroup_A9276.UIValue; }
            set { this.znChanCfgChannelsTalkgroup_A9276.UIValue = value; }
        }//string property for direct binding

        /// <summary>
        /// Field object, slave of the personality under 10179.
        /// </summary>
        public AcpRecRefField ZnChanCfgChannelsTalkgroup_A9276
        {
            get { return this.znChanCfgChannelsTalkgroup_A9276; }
        }//lowerfield
        
        /// <summary>
        /// Flag properties of the talkgroup field.
        /// </summary>
        public bool ZnChanCfgChannelsTalkgroup_A9276_Applicable
        {
            get { return this.znChanCfgChannelsTalkgroup_A9276.Applicable; }
            set { this.znChanCfgChannelsTalkgroup_A9276.Applicable = value; }
        }//boolean property

        public bool ZnChanCfgChannelsTalkgroup_A9276_Valid
        {
            get { return this.znChanCfgChannelsTalkgroup_A9276.Valid; }
            set { this.znChanCfgChannelsTalkgroup_A9276.Valid = value; }
        }//boolean property

        public bool ZnChanCfgChannelsTalkgroup_A9276_Visible
        {
            get { return this.znChanCfgChannelsTalkgroup_A9276.Visible; }
            set { this.znChanCfgChannelsTalkgroup_A9276.Visible = value; }
        }//boolean property

        public bool ZnChanCfgChannelsTalkgroup_A9276_Editable
        {
            get { return this.znChanCfgChannelsTalkgroup_A9276.Editable; }
            set { this.znChanCfgChannelsTalkgroup_A9276.Editable = value; }
        }//boolean property

        /// <summary>
        /// Label from the field's UIName.
        /// </summary>
        internal string ZnChanCfgChannelsTalkgroup_A9276_UILabel
        {
             get {  return znChanCfgChannelsTalkgroup_A9276.UIName;  }
        }
        internal bool ZnChanCfgChannelsTalkgroup_A9276_HiddenStatic
        {
            get { return this.znChanCfgChannelsTalkgroup_A9276.HiddenStatic; }
            set { this.znChanCfgChannelsTalkgroup_A9276.HiddenStatic = value; }
        }
        internal bool ZnChanCfgChannelsTalkgroup_A9276_HiddenDynamic
        {
            get { return this.znChanCfgChannelsTalkgroup_A9276.HiddenDynamic; }
            set { this.znChanCfgChannelsTalkgroup_A9276.HiddenDynamic = value; }
        }
        /// <summary>
        /// Per-field diff flag for the talkgroup.
        /// </summary>
        public bool ZnChanCfgChannelsTalkgroup_A9276_HasDiffs
        {
            get { return this.znChanCfgChannelsTalkgroup_A9276._HasDiffs; }
        }

        #endregion

        #region field znChanCfgChannelsTopDisplayChannel_A19774

        /// <summary>
        /// Raw text; defaults to the ID_C resource string.
        /// </summary>
        public string ZnChanCfgChannelsTopDisplayChannel_A19774Value
        {
            get { return this.znChanCfgChannelsTopDisplayChannel_A19774.Value; }
            set { this.znChanCfgChannelsTopDisplayChannel_A19774.Value = value; }
        }//raw value property

        /// <summary>
        /// Declared type AcpField&lt;string&gt;; the object is an AcpStringField.
        /// </summary>
        public AcpField<string> ZnChanCfgChannelsTopDisplayChannel_A19774
        {
            get { return this.znChanCfgChannelsTopDisplayChannel_A19774; }
        }//lowerfield

        /// <summary>
        /// Binds straight to Value, with no converter in between.
        /// </summary>
        public string ZnChanCfgChannelsTopDisplayChannel_A19774_UIValue
        {
            get { return this.znChanCfgChannelsTopDisplayChannel_A19774.Value; }
            set { this.znChanCfgChannelsTopDisplayChannel_A19774.Value = value; }
        }//string property for direct binding

        /// <summary>
        /// Flag properties of the top display field.
        /// </summary>
        public bool ZnChanCfgChannelsTopDisplayChannel_A19774_Applicable
        {
            get { return this.znChanCfgChannelsTopDisplayChannel_A19774.Applicable; }
            set { this.znChanCfgChannelsTopDisplayChannel_A19774.Applicable = value; }
        }//boolean property

        public bool ZnChanCfgChannelsTopDisplayChannel_A19774_Valid
        {
            get { return this.znChanCfgChannelsTopDisplayChannel_A19774.Valid; }
            set { this.znChanCfgChannelsTopDisplayChannel_A19774.Valid = value; }
        }//boolean property

        public bool ZnChanCfgChannelsTopDisplayChannel_A19774_Visible
        {
            get { return this.znChanCfgChannelsTopDisplayChannel_A19774.Visible; }
            set { this.znChanCfgChannelsTopDisplayChannel_A19774.Visible = value; }
        }//boolean property

        public bool ZnChanCfgChannelsTopDisplayChannel_A19774_Editable
        {
            get { return this.znChanCfgChannelsTopDisplayChannel_A19774.Editable; }
            set { this.znChanCfgChannelsTopDisplayChannel_A19774.Editable = value; }
        }//boolean property

        /// <summary>
        /// Label from the field's UIName.
        /// </summary>
        internal string ZnChanCfgChannelsTopDisplayChannel_A19774_UILabel
        {
             get {  return znChanCfgChannelsTopDisplayChannel_A19774.UIName;  }
        }
        internal bool ZnChanCfgChannelsTopDisplayChannel_A19774_HiddenStatic
        {
            get { return this.znChanCfgChannelsTopDisplayChannel_A19774.HiddenStatic; }
            set { this.znChanCfgChannelsTopDisplayChannel_A19774.HiddenStatic = value; }
        }
        internal bool ZnChanCfgChannelsTopDisplayChannel_A19774_HiddenDynamic
        {
            get { return this.znChanCfgChannelsTopDisplayChannel_A19774.HiddenDynamic; }
            set { this.znChanCfgChannelsTopDisplayChannel_A19774.HiddenDynamic = value; }
        }
        /// <summary>
        /// Per-field diff flag for the top display text.
        /// </summary>
        public bool ZnChanCfgChannelsTopDisplayChannel_A19774_HasDiffs
        {
            get { return this.znChanCfgChannelsTopDisplayChannel_A19774._HasDiffs; }
        }

        #endregion

        #region field channelAnnouncementID_A20175
        /// <summary>
        /// Integer stored value: 0 for ID_NONE, 65535 for ID_TTS, otherwise taken from feature
        /// 2300's records.
        /// </summary>
        public int ChannelAnnouncementID_A20175Value
        {
            get { return this.channelAnnouncementID_A20175.Value; }
            set { this.channelAnnouncementID_A20175.Value = value; }
        }//raw value property

        /// <summary>
        /// String form of the announcement choice.
        /// </summary>
        public string ChannelAnnouncementID_A20175_UIValue
        {
            get { return this.channelAnnouncementID_A20175.UIValue; }
            set { this.channelAnnouncementID_A20175.UIValue = value; }
        }//string property for direct binding

        /// <summary>
        /// Field object referencing feature 2300's recordset.
        /// </summary>
        public AcpRecRefField ChannelAnnouncementID_A20175
        {
            get { return this.channelAnnouncementID_A20175; }
        }//lowerfield
        
        /// <summary>
        /// Flag properties; applicability follows ConRSIModeIsDisabled.
        /// </summary>
        public bool ChannelAnnouncementID_A20175_Applicable
        {
            get { return this.channelAnnouncementID_A20175.Applicable; }
            set { this.channelAnnouncementID_A20175.Applicable = value; }
        }//boolean property

        public bool ChannelAnnouncementID_A20175_Valid
        {
            get { return this.channelAnnouncementID_A20175.Valid; }
            set { this.channelAnnouncementID_A20175.Valid = value; }
        }//boolean property

        public bool ChannelAnnouncementID_A20175_Visible
        {
            get { return this.channelAnnouncementID_A20175.Visible; }
            set { this.channelAnnouncementID_A20175.Visible = value; }
        }//boolean property

        public bool ChannelAnnouncementID_A20175_Editable
        {
            get { return this.channelAnnouncementID_A20175.Editable; }
            set { this.channelAnnouncementID_A20175.Editable = value; }
        }//boolean property

        /// <summary>
        /// Label from the field's UIName.
        /// </summary>
        internal string ChannelAnnouncementID_A20175_UILabel
        {
             get {  return channelAnnouncementID_A20175.UIName;  }
        }
        internal bool ChannelAnnouncementID_A20175_HiddenStatic
        {
            get { return this.channelAnnouncementID_A20175.HiddenStatic; }
            set { this.channelAnnouncementID_A20175.HiddenStatic = value; }
        }
        internal bool ChannelAnnouncementID_A20175_HiddenDynamic
        {
            get { return this.channelAnnouncementID_A20175.HiddenDynamic; }
            set { this.channelAnnouncementID_A20175.HiddenDynamic = value; }
        }
        /// <summary>
        /// Per-field diff flag for the announcement reference.
        /// </summary>
        public bool ChannelAnnouncementID_A20175_HasDiffs
        {
            get { return this.channelAnnouncementID_A20175._HasDiffs; }
        }

        #endregion

        #region field VCChannelAnnouncement_A20176
        /// <summary>
        /// Announcement text; starts as an empty string.
        /// </summary>
        public string VCChannelAnnouncement_A20176Value
        {
            get { return this.vCChannelAnnouncement_A20176.Value; }
            set { this.vCChannelAnnouncement_A20176.Value = value; }
        }//raw value property

        /// <summary>
        /// Declared as AcpField&lt;string&gt;; SetConstraints and SetupDependencies reach the field
        /// through this property.
        /// </summary>
        public AcpField<string> VCChannelAnnouncement_A20176
        {
            get { return this.vCChannelAnnouncement_A20176; }
        }//lowerfield
        
        /// <summary>
        /// Binds straight to Value, with no converter.
        /// </summary>
        public string VCChannelAnnouncement_A20176_UIValue
        {
            get { return this.vCChannelAnnouncement_A20176.Value; }
            set { this.vCChannelAnnouncement_A20176.Value = value; }
        }//string property for direct binding

        /// <summary>
        /// Flag properties of the voice announcement text.
        /// </summary>
        public bool VCChannelAnnouncement_A20176_Applicable
        {
            get { return this.vCChannelAnnouncement_A20176.Applicable; }
            set { this.vCChannelAnnouncement_A20176.Applicable = value; }
        }//boolean property

        public bool VCChannelAnnouncement_A20176_Valid
        {
            get { return this.vCChannelAnnouncement_A20176.Valid; }
            set { this.vCChannelAnnouncement_A20176.Valid = value; }
        }//boolean property

        public bool VCChannelAnnouncement_A20176_Visible
        {
            get { return this.vCChannelAnnouncement_A20176.Visible; }
            set { this.vCChannelAnnouncement_A20176.Visible = value; }
        }//boolean property

        public bool VCChannelAnnouncement_A20176_Editable
        {
            get { return this.vCChannelAnnouncement_A20176.Editable; }
            set { this.vCChannelAnnouncement_A20176.Editable = value; }
        }//boolean property

        /// <summary>
        /// Label from the field's UIName.
        /// </summary>
        internal string VCChannelAnnouncement_A20176_UILabel
        {
             get {  return vCChannelAnnouncement_A20176.UIName;  }
        }
        internal bool VCChannelAnnouncement_A20176_HiddenStatic
        {
            get { return this.vCChannelAnnouncement_A20176.HiddenStatic; }
            set { this.vCChannelAnnouncement_A20176.HiddenStatic = value; }
        }
        internal bool VCChannelAnnouncement_A20176_HiddenDynamic
        {
            get { return this.vCChannelAnnouncement_A20176.HiddenDynamic; }
            set { this.vCChannelAnnouncement_A20176.HiddenDynamic = value; }
        }
        /// <summary>
        /// Per-field diff flag for the announcement text.
        /// </summary>
        public bool VCChannelAnnouncement_A20176_HasDiffs
        {
            get { return this.vCChannelAnnouncement_A20176._HasDiffs; }
        }


        #endregion

        #region field znChanCfgChannelsRadioProfileCompositeItemNameID_A20192
        /// <summary>
        /// Integer stored value; 0 is the ID_LASTSELECTED choice.
        /// </summary>
        public int ZnChanCfgChannelsRadioProfileCompositeItemNameID_A20192Value
        {
            get { return this.znChanCfgChannelsRadioProfileCompositeItemNameID_A20192.Value; }
            set { this.znChanCfgChannelsRadioProfileCompositeItemNameID_A20192.Value = value; }
        }//raw value property

        /// <summary>
        /// String form of the radio profile choice.
        /// </summary>
        public string ZnChanCfgChannelsRadioProfileCompositeItemNameID_A20192_UIValue
        {
            get { return this.znChanCfgChannelsRadioProfileCompositeItemNameID_A20192.UIValue; }
            set { this.znChanCfgChannelsRadioProfileCompositeItemNameID_A20192.UIValue = value; }
        }//string property for direct binding

        /// <summary>
        /// Field object referencing feature 2077's recordset.
        /// </summary>
        public AcpRecRefField ZnChanCfgChannelsRadioProfileCompositeItemNameID_A20192
        {
            get { return this.znChanCfgChannelsRadioProfileCompositeItemNameID_A20192; }
        }//lowerfield
        
        /// <summary>
        /// Flag properties; only visibility has a rule set in SetConstraints.
        /// </summary>
        public bool ZnChanCfgChannelsRadioProfileCompositeItemNameID_A20192_Applicable
        {
            get { return this.znChanCfgChannelsRadioProfileCompositeItemNameID_A20192.Applicable; }
            set { this.znChanCfgChannelsRadioProfileCompositeItemNameID_A20192.Applicable = value; }
        }//boolean property

        public bool ZnChanCfgChannelsRadioProfileCompositeItemNameID_A20192_Valid
        {
            get { return this.znChanCfgChannelsRadioProfileCompositeItemNameID_A20192.Valid; }
            set { this.znChanCfgChannelsRadioProfileCompositeItemNameID_A20192.Valid = value; }
        }//boolean property

        public bool ZnChanCfgChannelsRadioProfileCompositeItemNameID_A20192_Visible
        {
            get { return this.znChanCfgChannelsRadioProfileCompositeItemNameID_A20192.Visible; }
            set { this.znChanCfgChannelsRadioProfileCompositeItemNameID_A20192.Visible = value; }
        }//boolean property

        public bool ZnChanCfgChannelsRadioProfileCompositeItemNameID_A20192_Editable
        {
            get { return this.znChanCfgChannelsRadioProfileCompositeItemNameID_A20192.Editable; }
            set { this.znChanCfgChannelsRadioProfileCompositeItemNameID_A20192.Editable = value; }
        }//boolean property

        /// <summary>
        /// Label from the field's UIName.
        /// </summary>
        internal string ZnChanCfgChannelsRadioProfileCompositeItemNameID_A20192_UILabel
        {
             get {  return znChanCfgChannelsRadioProfileCompositeItemNameID_A20192.UIName;  }
        }
        internal bool ZnChanCfgChannelsRadioProfileCompositeItemNameID_A20192_HiddenStatic
        {
            get { return this.znChanCfgChannelsRadioProfileCompositeItemNameID_A20192.HiddenStatic; }
            set { this.znChanCfgChannelsRadioProfileCompositeItemNameID_A20192.HiddenStatic = value; }
        }
        internal bool ZnChanCfgChannelsRadioProfileCompositeItemNameID_A20192_HiddenDynamic
        {
            get { return this.znChanCfgChannelsRadioProfileCompositeItemNameID_A20192.HiddenDynamic; }
            set { this.znChanCfgChannelsRadioProfileCompositeItemNameID_A20192.HiddenDynamic = value; }
        }
        /// <summary>
        /// Per-field diff flag for the radio profile.
        /// </summary>
        public bool ZnChanCfgChannelsRadioProfileCompositeItemNameID_A20192_HasDiffs
        {
            get { return this.znChanCfgChannelsRadioProfileCompositeItemNameID_A20192._HasDiffs; }
        }
   

        #endregion

        #region field znChanCfgChannelsConventionalChannelReference_A20560
        /// <summary>
        /// Integer stored value of the conventional reference.
        /// </summary>
        public int ZnChanCfgChannelsConventionalChannelReference_A20560Value
        {
            get { return this.znChanCfgChannelsConventionalChannelReference_A20560.Value; }
            set { this.znChanCfgChannelsConventionalChannelReference_A20560.Value = value; }
        }//raw value property

        /// <summary>
        /// String form of the conventional reference choice.
        /// </summary>
        public string ZnChanCfgChannelsConventionalChannelReference_A20560_UIValue
        {
            get { return this.znChanCfgChannelsConventionalChannelReference_A20560.UIValue; }
            set { this.znChanCfgChannelsConventionalChannelReference_A20560.UIValue = value; }
        }//string property for direct binding

        /// <summary>
        /// Field object, slave of the personality under 10148; CanFill compares against this
        /// property.
        /// </summary>
        public AcpRecRefField ZnChanCfgChannelsConventionalChannelReference_A20560
        {
            get { return this.znChanCfgChannelsConventionalChannelReference_A20560; }
        }//lowerfield
        
        /// <summary>
        /// Flag properties of the conventional reference.
        /// </summary>
        public bool ZnChanCfgChannelsConventionalChannelReference_A20560_Applicable
        {
            get { return this.znChanCfgChannelsConventionalChannelReference_A20560.Applicable; }
            set { this.znChanCfgChannelsConventionalChannelReference_A20560.Applicable = value; }
        }//boolean property

        public bool ZnChanCfgChannelsConventionalChannelReference_A20560_Valid
        {
            get { return this.znChanCfgChannelsConventionalChannelReference_A20560.Valid; }
            set { this.znChanCfgChannelsConventionalChannelReference_A20560.Valid = value; }
        }//boolean property

        public bool ZnChanCfgChannelsConventionalChannelReference_A20560_Visible
        {
            get { return this.znChanCfgChannelsConventionalChannelReference_A20560.Visible; }
            set { this.znChanCfgChannelsConventionalChannelReference_A20560.Visible = value; }
        }//boolean property

        public bool ZnChanCfgChannelsConventionalChannelReference_A20560_Editable
        {
            get { return this.znChanCfgChannelsConventionalChannelReference_A20560.Editable; }
            set { this.znChanCfgChannelsConventionalChannelReference_A20560.Editable = value; }
        }//boolean property

        /// <summary>
        /// Label from the field's UIName.
        /// </summary>
        internal string ZnChanCfgChannelsConventionalChannelReference_A20560_UILabel
        {
             get {  return znChanCfgChannelsConventionalChannelReference_A20560.UIName;  }
        }
        internal bool ZnChanCfgChannelsConventionalChannelReference_A20560_HiddenStatic
        {
            get { return this.znChanCfgChannelsConventionalChannelReference_A20560.HiddenStatic; }
            set { this.znChanCfgChannelsConventionalChannelReference_A20560.HiddenStatic = value; }
        }
        internal bool ZnChanCfgChannelsConventionalChannelReference_A20560_HiddenDynamic
        {
            get { return this.znChanCfgChannelsConventionalChannelReference_A20560.HiddenDynamic; }
            set { this.znChanCfgChannelsConventionalChannelReference_A20560.HiddenDynamic = value; }
        }
        /// <summary>
        /// Per-field diff flag for the conventional reference.
        /// </summary>
        public bool ZnChanCfgChannelsConventionalChannelReference_A20560_HasDiffs
        {
            get { return this.znChanCfgChannelsConventionalChannelReference_A20560._HasDiffs; }
        }
    

        #endregion

        #region field znChanCfgChannelsChannelType_A22241
        /// <summary>
        /// Integer stored value mapped by the SparseConverter; CanFill reads the field's Value,
        /// testing 0 and 1.
        /// </summary>
        public int ZnChanCfgChannelsChannelType_A22241Value
        {
            get { return this.znChanCfgChannelsChannelType_A22241.Value; }
            set { this.znChanCfgChannelsChannelType_A22241.Value = value; }
        }//raw value property

        /// <summary>
        /// String form shown for the channel type.
        /// </summary>
        public string ZnChanCfgChannelsChannelType_A22241_UIValue
        {
            get { return this.znChanCfgChannelsChannelType_A22241.UIValue; }
            set { this.znChanCfgChannelsChannelType_A22241.UIValue = value; }
        }//string property for direct binding

        /// <summary>
        /// Returned as AcpListField although the object is an AcpSparseLOVField.
        /// </summary>
        public AcpListField ZnChanCfgChannelsChannelType_A22241
        {
            get { return this.znChanCfgChannelsChannelType_A22241; }
        }//lowerfield
        
        /// <summary>
        /// Flag properties of the channel type; editability shares the personality's delegate.
        /// </summary>
        public bool ZnChanCfgChannelsChannelType_A22241_Applicable
        {
            get { return this.znChanCfgChannelsChannelType_A22241.Applicable; }
            set { this.znChanCfgChannelsChannelType_A22241.Applicable = value; }
        }//boolean property

        public bool ZnChanCfgChannelsChannelType_A22241_Valid
        {
            get { return this.znChanCfgChannelsChannelType_A22241.Valid; }
            set { this.znChanCfgChannelsChannelType_A22241.Valid = value; }
        }//boolean property

        public bool ZnChanCfgChannelsChannelType_A22241_Visible
        {
            get { return this.znChanCfgChannelsChannelType_A22241.Visible; }
            set { this.znChanCfgChannelsChannelType_A22241.Visible = value; }
        }//boolean property

        public bool ZnChanCfgChannelsChannelType_A22241_Editable
        {
            get { return this.znChanCfgChannelsChannelType_A22241.Editable; }
            set { this.znChanCfgChannelsChannelType_A22241.Editable = value; }
        }//boolean property

        /// <summary>
        /// Label from the field's UIName.
        /// </summary>
        internal string ZnChanCfgChannelsChannelType_A22241_UILabel
        {
             get {  return znChanCfgChannelsChannelType_A22241.UIName;  }
        }
        internal bool ZnChanCfgChannelsChannelType_A22241_HiddenStatic
        {
            get { return this.znChanCfgChannelsChannelType_A22241.HiddenStatic; }
            set { this.znChanCfgChannelsChannelType_A22241.HiddenStatic = value; }
        }
        internal bool ZnChanCfgChannelsChannelType_A22241_HiddenDynamic
        {
            get { return this.znChanCfgChannelsChannelType_A22241.HiddenDynamic; }
            set { this.znChanCfgChannelsChannelType_A22241.HiddenDynamic = value; }
        }
        /// <summary>
        /// Per-field diff flag for the channel type.
        /// </summary>
        public bool ZnChanCfgChannelsChannelType_A22241_HasDiffs
        {
            get { return this.znChanCfgChannelsChannelType_A22241._HasDiffs; }
        }
    

        #endregion

        #region field znChanCfgTopLightColor_A43173
        /// <summary>
        /// Integer list value of the top light color, default 0.
        /// </summary>
        public int ZnChanCfgTopLightColor_A43173Value
        {
            get { return this.znChanCfgTopLightColor_A43173.Value; }
            set { this.znChanCfgTopLightColor_A43173.Value = value; }
        }//raw value property

        /// <summary>
        /// String form of the chosen color.
        /// </summary>
        public string ZnChanCfgTopLightColor_A43173_UIValue
        {
            get { return this.znChanCfgTopLightColor_A43173.UIValue; }
            set { this.znChanCfgTopLightColor_A43173.UIValue = value; }
        }//string property for direct binding

        /// <summary>
        /// Field object for the top light color list.
        /// </summary>
        public AcpListField ZnChanCfgTopLightColor_A43173
        {
            get { return this.znChanCfgTopLightColor_A43173; }
        }//lowerfield

        /// <summary>
        /// Flag properties of the top light color.
        /// </summary>
        public bool ZnChanCfgTopLightColor_A43173_Applicable
        {
            get { return this.znChanCfgTopLightColor_A43173.Applicable; }
            set { this.znChanCfgTopLightColor_A43173.Applicable = value; }
        }//boolean property

        public bool ZnChanCfgTopLightColor_A43173_Valid
        {
            get { return this.znChanCfgTopLightColor_A43173.Valid; }
            set { this.znChanCfgTopLightColor_A43173.Valid = value; }
        }//boolean property

        public bool ZnChanCfgTopLightColor_A43173_Visible
        {
            get { return this.znChanCfgTopLightColor_A43173.Visible; }
            set { this.znChanCfgTopLightColor_A43173.Visible = value; }
        }//boolean property

        public bool ZnChanCfgTopLightColor_A43173_Editable
        {
            get { return this.znChanCfgTopLightColor_A43173.Editable; }
            set { this.znChanCfgTopLightColor_A43173.Editable = value; }
        }//boolean property

        /// <summary>
        /// Label from the field's UIName.
        /// </summary>
        internal string ZnChanCfgTopLightColor_A43173_UILabel
        {
            get { return znChanCfgTopLightColor_A43173.UIName; }
        }
        internal bool ZnChanCfgTopLightColor_A43173_HiddenStatic
        {
            get { return this.znChanCfgTopLightColor_A43173.HiddenStatic; }
            set { this.znChanCfgTopLightColor_A43173.HiddenStatic = value; }
        }
        internal bool ZnChanCfgTopLightColor_A43173_HiddenDynamic
        {
            get { return this.znChanCfgTopLightColor_A43173.HiddenDynamic; }
            set { this.znChanCfgTopLightColor_A43173.HiddenDynamic = value; }
        }
        /// <summary>
        /// Per-field diff flag for the top light color.
        /// </summary>
        public bool ZnChanCfgTopLightColor_A43173_HasDiffs
        {
            get { return this.znChanCfgTopLightColor_A43173._HasDiffs; }
        }
        #endregion
        #region field ZnChanCfgChannelsChannelColorBacklightSelection_43749
        /// <summary>
        /// Spelled with an underscore before Value, unlike the other raw-value properties, so
        /// bindings must use this exact name.
        /// </summary>
        public int ZnChanCfgChannelsChannelColorBacklightSelection_43749_Value
        {
            get { return this.znChanCfgChannelsChannelColorBacklightSelection_43749.Value; }
            set { this.znChanCfgChannelsChannelColorBacklightSelection_43749.Value = value; }
        }//raw value property

        /// <summary>
        /// String form of the backlight selection.
        /// </summary>
        public string ZnChanCfgChannelsChannelColorBacklightSelection_43749_UIValue
        {
            get { return this.znChanCfgChannelsChannelColorBacklightSelection_43749.UIValue; }
            set { this.znChanCfgChannelsChannelColorBacklightSelection_43749.UIValue = value; }
        }//string property for direct binding

        /// <summary>
        /// Field object; SetConstraints assigns its index validity through this property.
        /// </summary>
        public AcpListField ZnChanCfgChannelsChannelColorBacklightSelection_43749
        {
            get { return this.znChanCfgChannelsChannelColorBacklightSelection_43749; }
        }//lowerfield

        /// <summary>
        /// Flag properties of the backlight selection.
        /// </summary>
        public bool ZnChanCfgChannelsChannelColorBacklightSelection_43749_Applicable
        {
            get { return this.znChanCfgChannelsChannelColorBacklightSelection_43749.Applicable; }
            set { this.znChanCfgChannelsChannelColorBacklightSelection_43749.Applicable = value; }
        }//boolean property

        public bool ZnChanCfgChannelsChannelColorBacklightSelection_43749_Valid
        {
            get { return this.znChanCfgChannelsChannelColorBacklightSelection_43749.Valid; }
            set { this.znChanCfgChannelsChannelColorBacklightSelection_43749.Valid = value; }
        }//boolean property

        public bool ZnChanCfgChannelsChannelColorBacklightSelection_43749_Visible
        {
            get { return this.znChanCfgChannelsChannelColorBacklightSelection_43749.Visible; }
            set { this.znChanCfgChannelsChannelColorBacklightSelection_43749.Visible = value; }
        }//boolean property

        public bool ZnChanCfgChannelsChannelColorBacklightSelection_43749_Editable
        {
            get { return this.znChanCfgChannelsChannelColorBacklightSelection_43749.Editable; }
            set { this.znChanCfgChannelsChannelColorBacklightSelection_43749.Editable = value; }
        }//boolean property

        /// <summary>
        /// Label from the field's UIName.
        /// </summary>
        internal string ZnChanCfgChannelsChannelColorBacklightSelection_43749_UILabel
        {
            get { return znChanCfgChannelsChannelColorBacklightSelection_43749.UIName; }
        }
        internal bool ZnChanCfgChannelsChannelColorBacklightSelection_43749_HiddenStatic
        {
            get { return this.znChanCfgChannelsChannelColorBacklightSelection_43749.HiddenStatic; }
            set { this.znChanCfgChannelsChannelColorBacklightSelection_43749.HiddenStatic = value; }
        }
        internal bool ZnChanCfgChannelsChannelColorBacklightSelection_43749_HiddenDynamic
        {
            get { return this.znChanCfgChannelsChannelColorBacklightSelection_43749.HiddenDynamic; }
            set { this.znChanCfgChannelsChannelColorBacklightSelection_43749.HiddenDynamic = value; }
        }
        /// <summary>
        /// Per-field diff flag for the backlight selection.
        /// </summary>
        public bool ZnChanCfgChannelsChannelColorBacklightSelection_43749_HasDiffs
        {
            get { return this.znChanCfgChannelsChannelColorBacklightSelection_43749._HasDiffs; }
        }
        #endregion


        #region field znChanCfgChannelsFallbackZone
      
        /// <summary>
        /// Integer stored value; 0 is the Disabled choice.
        /// </summary>
        public int ZnChanCfgChannelsFallbackZoneValue
        {
            get { return this.znChanCfgChannelsFallbackZone.Value; }
            set { this.znChanCfgChannelsFallbackZone.Value = value; }
        }//raw value property

       
        /// <summary>
        /// String form of the fallback zone choice.
        /// </summary>
        public string ZnChanCfgChannelsFallbackZone_UIValue
        {
            get { return this.znChanCfgChannelsFallbackZone.UIValue; }
            set { this.znChanCfgChannelsFallbackZone.UIValue = value; }
        }//string property for direct binding

        /// <summary>
        /// Field object, master of the fallback channel.
        /// </summary>
        public AcpRecRefField ZnChanCfgChannelsFallbackZone
        {
            get { return this.znChanCfgChannelsFallbackZone; }
        }//lowerfield
        
        /// <summary>
        /// Flag properties; applicability is recomputed on personality changes.
        /// </summary>
        public bool ZnChanCfgChannelsFallbackZone_Applicable
        {
            get { return this.znChanCfgChannelsFallbackZone.Applicable; }
            set { this.znChanCfgChannelsFallbackZone.Applicable = value; }
        }//boolean property

        public bool ZnChanCfgChannelsFallbackZone_Valid
        {
            get { return this.znChanCfgChannelsFallbackZone.Valid; }
            set { this.znChanCfgChannelsFallbackZone.Valid = value; }
        }//boolean property

        public bool ZnChanCfgChannelsFallbackZone_Visible
        {
            get { return this.znChanCfgChannelsFallbackZone.Visible; }
            set { this.znChanCfgChannelsFallbackZone.Visible = value; }
        }//boolean property

        public bool ZnChanCfgChannelsFallbackZone_Editable
        {
            get { return this.znChanCfgChannelsFallbackZone.Editable; }
            set { this.znChanCfgChannelsFallbackZone.Editable = value; }
        }//boolean property

        /// <summary>
        /// Label from the field's UIName.
        /// </summary>
        internal string ZnChanCfgChannelsFallbackZone_UILabel
        {
             get {  return znChanCfgChannelsFallbackZone.UIName;  }
        }
        internal bool ZnChanCfgChannelsFallbackZone_HiddenStatic
        {
            get { return this.znChanCfgChannelsFallbackZone.HiddenStatic; }
            set { this.znChanCfgChannelsFallbackZone.HiddenStatic = value; }
        }
        internal bool ZnChanCfgChannelsFallbackZone_HiddenDynamic
        {
            get { return this.znChanCfgChannelsFallbackZone.HiddenDynamic; }
            set { this.znChanCfgChannelsFallbackZone.HiddenDynamic = value; }
        }
        /// <summary>
        /// Per-field diff flag for the fallback zone.
        /// </summary>
        public bool ZnChanCfgChannelsFallbackZone_HasDiffs
        {
            get { return this.znChanCfgChannelsFallbackZone._HasDiffs; }
        }
        #endregion
        #region field znChanCfgChannelsFallbackChannel

        /// <summary>
        /// Integer stored value; 0 is the Disabled choice.
        /// </summary>
        public int ZnChanCfgChannelsFallbackChannelValue
        {
            get { return this.znChanCfgChannelsFallbackChannel.Value; }
            set { this.znChanCfgChannelsFallbackChannel.Value = value; }
        }//raw value property

 
        /// <summary>
        /// String form of the fallback channel choice.
        /// </summary>
        public string ZnChanCfgChannelsFallbackChannel_UIValue
        {
            get { return this.znChanCfgChannelsFallbackChannel.UIValue; }
            set { this.znChanCfgChannelsFallbackChannel.UIValue = value; }
        }//string property for direct binding

        /// <summary>
        /// Field object; PopulateReferences passes this property to the fallback zone's
        /// AddSlaveField.
        /// </summary>
        public AcpRecRefField ZnChanCfgChannelsFallbackChannel
        {
            get { return this.znChanCfgChannelsFallbackChannel; }
        }//lowerfield

        /// <summary>
        /// Flag properties; applicability is recomputed on personality changes.
        /// </summary>
        public bool ZnChanCfgChannelsFallbackChannel_Applicable
        {
            get { return this.znChanCfgChannelsFallbackChannel.Applicable; }
            set { this.znChanCfgChannelsFallbackChannel.Applicable = value; }
        }//boolean property

        public bool ZnChanCfgChannelsFallbackChannel_Valid
        {
            get { return this.znChanCfgChannelsFallbackChannel.Valid; }
            set { this.znChanCfgChannelsFallbackChannel.Valid = value; }
        }//boolean property

        public bool ZnChanCfgChannelsFallbackChannel_Visible
        {
            get { return this.znChanCfgChannelsFallbackChannel.Visible; }
            set { this.znChanCfgChannelsFallbackChannel.Visible = value; }
        }//boolean property

        public bool ZnChanCfgChannelsFallbackChannel_Editable
        {
            get { return this.znChanCfgChannelsFallbackChannel.Editable; }
            set { this.znChanCfgChannelsFallbackChannel.Editable = value; }
        }//boolean property

        /// <summary>
        /// Label from the field's UIName.
        /// </summary>
        internal string ZnChanCfgChannelsFallbackChannel_UILabel
        {
             get {  return znChanCfgChannelsFallbackChannel.UIName;  }
        }
        internal bool ZnChanCfgChannelsFallbackChannel_HiddenStatic
        {
            get { return this.znChanCfgChannelsFallbackChannel.HiddenStatic; }
            set { this.znChanCfgChannelsFallbackChannel.HiddenStatic = value; }
        }
        internal bool ZnChanCfgChannelsFallbackChannel_HiddenDynamic
        {
            get { return this.znChanCfgChannelsFallbackChannel.HiddenDynamic; }
            set { this.znChanCfgChannelsFallbackChannel.HiddenDynamic = value; }
        }
        /// <summary>
        /// Per-field diff flag for the fallback channel.
        /// </summary>
        public bool ZnChanCfgChannelsFallbackChannel_HasDiffs
        {
            get { return this.znChanCfgChannelsFallbackChannel._HasDiffs; }
        }
        #endregion

        #region field znChanCfgChannelsWiFi

        /// <summary>
        /// Integer list value of the Wi-Fi choice, default 0.
        /// </summary>
        public int ZnChanCfgChannelsWiFiValue
        {
            get { return this.znChanCfgChannelsWiFi.Value; }
            set { this.znChanCfgChannelsWiFi.Value = value; }
        }//raw value property


        /// <summary>
        /// String form of the Wi-Fi choice.
        /// </summary>
        public string ZnChanCfgChannelsWiFi_UIValue
        {
            get { return this.znChanCfgChannelsWiFi.UIValue; }
            set { this.znChanCfgChannelsWiFi.UIValue = value; }
        }//string property for direct binding

        /// <summary>
        /// Field object for the Wi-Fi list.
        /// </summary>
        public AcpListField ZnChanCfgChannelsWiFi
        {
            get { return this.znChanCfgChannelsWiFi; }
        }//lowerfield

        /// <summary>
        /// Flag properties; applicability comes from ConZoneChannelsWiFiApplicable.
        /// </summary>
        public bool ZnChanCfgChannelsWiFi_Applicable
        {
            get { return this.znChanCfgChannelsWiFi.Applicable; }
            set { this.znChanCfgChannelsWiFi.Applicable = value; }
        }//boolean property

        public bool ZnChanCfgChannelsWiFi_Valid
        {
            get { return this.znChanCfgChannelsWiFi.Valid; }
            set { this.znChanCfgChannelsWiFi.Valid = value; }
        }//boolean property

        public bool ZnChanCfgChannelsWiFi_Visible
        {
            get { return this.znChanCfgChannelsWiFi.Visible; }
            set { this.znChanCfgChannelsWiFi.Visible = value; }
        }//boolean property

        public bool ZnChanCfgChannelsWiFi_Editable
        {
            get { return this.znChanCfgChannelsWiFi.Editable; }
            set { this.znChanCfgChannelsWiFi.Editable = value; }
        }//boolean property

        /// <summary>
        /// Label from the field's UIName.
        /// </summary>
        internal string ZnChanCfgChannelsWiFi_UILabel
        {
            get { return znChanCfgChannelsWiFi.UIName; }
        }
        internal bool ZnChanCfgChannelsWiFi_HiddenStatic
        {
            get { return this.znChanCfgChannelsWiFi.HiddenStatic; }
            set { this.znChanCfgChannelsWiFi.HiddenStatic = value; }
        }
        internal bool ZnChanCfgChannelsWiFi_HiddenDynamic
        {
            get { return this.znChanCfgChannelsWiFi.HiddenDynamic; }
            set { this.znChanCfgChannelsWiFi.HiddenDynamic = value; }
        }
        /// <summary>
        /// Per-field diff flag for the Wi-Fi choice.
        /// </summary>
        public bool ZnChanCfgChannelsWiFi_HasDiffs
        {
            get { return this.znChanCfgChannelsWiFi._HasDiffs; }
        }
        #endregion


        /// <summary>
        /// Not cached: each read calls FeatureManager.GetFeature(2010), takes its first record and
        /// casts it with as, giving null if that record is not a DisplayAndMenu.
        /// </summary>
        public DisplayAndMenu.DisplayAndMenu RefDisplayAndMenu
        {
            get
            {
                return FeatureManager.GetFeature(2010)[0] as DisplayAndMenu.DisplayAndMenu;
            }
        }
        
        /// <summary>
        /// Resolves a feature inside the parent recordset's container document rather than through
        /// the static FeatureManager used elsewhere in this class.
        /// </summary>
        private IAcpRecordset GetFeature(int id)
        {
            // Stays null when the section has no parent recordset or that recordset has no
            // container document, and the null is returned to the caller.
            IAcpRecordset recordset = null;

            if (ParentRecset != null && ParentRecset.ContainerDoc != null)
            {
                recordset = ParentRecset.ContainerDoc.GetFeature(id);
            }

            return recordset;
        }

        /// <summary>
        /// Reads the static TargetSpeaker from the TtsSpeaker type; no state of this section is
        /// involved.
        /// </summary>
        public string TTSTargetSpeaker
        {
            get { return Features.Radio_Ergonomics_Configuration.Display_and_Menu.TtsSpeaker.TargetSpeaker; }
        }

        #endregion

        #region event handling

        //handling upper recordset
        private void PreInit()
        {
            // Called from Init before any field exists.
            EventBinding();
        }//PreInit

        //handling upper recordset
        private void PostPopulateReferences()
        {
            // Called at the end of PopulateReferences, after all links are wired.
            UpdatePersonalityValueOfNoneCloneableZoneConstraint();
        }//PostPopulateReferences

        //binding all my events
        private void EventBinding()
        {
            //events
            this.PropertyChanging += OnTrkPerSysName_PropertyChangingHandle;
            // += adds a subscription, so each further Init call on the same instance adds another
            // copy of these three handlers; both changed handlers run on every PropertyChanged and
            // filter by property name.
            this.PropertyChanged += OnZCATrkTalkgroup_PropertyChangedHandle;
            this.PropertyChanged += new PropertyChangedEventHandler(OnChannelsPersonalityChangedHandle);
        }//EventBinding

        /// <summary>
        /// Static handler: sender arrives as the section, and the property name selects the work.
        /// Changes to the talkgroup or trunking system UI values set the
        /// UtilityMack.PropertyChanging flag, which the changed handler consumes to run scan list
        /// revalidation once.
        /// </summary>
        public static void OnTrkPerSysName_PropertyChangingHandle(object section, PropertyChangingEventArgs label)
        {
            // For the trunking system property, the sender's parent is probed as a
            // TrunkingPersonality and its referenced TrunkingSystem, and each step exits quietly
            // on null.
            if (label.PropertyName == "TrkPerGeneralSystem_A9237_UIValue")
            {
                if (section != null)
                {
                    var trunkingPersonalities = (section as FeatureSection).Parent as TrunkingPersonality.TrunkingPersonality;
                    if (trunkingPersonalities != null)
                    {
                        var trunkingSystem = trunkingPersonalities.General.TrkPerGeneralSystem_A9237.ReferencedNode as TrunkingSystem.TrunkingSystem;
                        if (trunkingSystem != null)
                        {
                            // Marks the referenced system's zone and channel feature fields
                            // invalid before the system reference changes.
                            trunkingSystem.Features.TrkSysFeaturesZone_A9717_Valid = false;
                            trunkingSystem.Features.TrkSysFeaturesChannel_A7647_Valid = false;
                        }
                    }
                }
            }
            if (section != null)
            {
                var name = label.PropertyName;
                // Either of these two names raises the flag; other property names leave it
                // untouched.
                if (name == "ZnChanCfgChannelsTalkgroup_A9276_UIValue" || name == "TrkPerGeneralSystem_A9237_UIValue")
                {
                    UtilityMack.PropertyChanging = true;
                }
            }
        }

        /// <summary>
        /// Acts only when the sender is non-null and the flag set by the changing handler is true,
        /// so a PropertyChanged with no matching changing event does nothing.
        /// </summary>
        public static void OnZCATrkTalkgroup_PropertyChangedHandle(object section, PropertyChangedEventArgs label)
        {
            if (section != null && UtilityMack.PropertyChanging)            
            {
                var name = label.PropertyName;
                if (name == "ZnChanCfgChannelsTalkgroup_A9276_UIValue" || name == "TrkPerGeneralSystem_A9237_UIValue")
                {
                    // Cleared before the scan, so a repeated changed event for the same property
                    // finds it false and skips the work.
                    UtilityMack.PropertyChanging = false;
                    // Cast with as, so the scan is skipped when feature 2057 is not a
                    // ScanListRecset.
                    var scanLists = FeatureManager.GetFeature(2057) as ScanList.ScanListRecset;
                    if (scanLists != null)
                    {
                        foreach (FeatureNode scanListRecord in scanLists)
                        {
                            var scanList = (ScanList.ScanList)scanListRecord;
                            // Walks the embedded recset held by item 10132 of each scan list and
                            // recomputes validity of each entry's channel field, since those
                            // entries may refer to the changed talkgroup or system.
                            foreach (FeatureNode scanListInstance in scanList[10132].EmbeddedRecset as ScanList.ScanListInnerRecset)
                            {
                                (scanListInstance as ScanList.ScanListInner).ScanListInnerSection.ScanLstScanListChannel_A7620.CalculateValidity();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Static handler that reacts to the personality UI value: it recomputes fireground
        /// editability, personality validity and fallback zone and channel applicability, then the
        /// RSI mode validity of the owning ZoneChannelAssignment.
        /// </summary>
        public static void OnChannelsPersonalityChangedHandle(object section, PropertyChangedEventArgs label)
        {
            if (section != null)
            {
                var name = label.PropertyName;
                if (name == "ZnChanCfgChannelsPersonality_A8698_UIValue")
                {
                    // Cast with as; the sender is expected to be this section type because the
                    // handler reads its private fields.
                    var czcaSection = section as ChannelAssignmentListInnerSection;
                    czcaSection.znChanCfgChannelsFiregroundSectorID_A33630.CalculateEditability();
                    czcaSection.znChanCfgChannelsPersonality_A8698.CalculateValidity();
                    czcaSection.znChanCfgChannelsFallbackZone.CalculateApplicability();
                    czcaSection.znChanCfgChannelsFallbackChannel.CalculateApplicability();
                    // Reaches the feature through Parent.Parent.ParentSection.Parent and skips the
                    // RSI step when that is not a ZoneChannelAssignment or has no RSI.
                    ZoneChannelAssignment zcaFeature = czcaSection.Parent.Parent.ParentSection.Parent as ZoneChannelAssignment;
                    if (zcaFeature != null)
                    {
                        if (zcaFeature.RSI != null)
                        {
                            zcaFeature.RSI.ZoneChannelAssignmentRSIMode_A41831.CalculateValidity();
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Blocks filling for the field not matching the channel type, otherwise defers to the base
        /// class.
        /// </summary>
        public override bool CanFill(IAcpField myField)
        {
            // With channel type value 0 the talkgroup returns false; with value 1 the conventional
            // reference returns false; with value 1 the talkgroup, or value 0 the conventional
            // reference, goes on to base.CanFill.
            if ((myField == ZnChanCfgChannelsTalkgroup_A9276 && ZnChanCfgChannelsChannelType_A22241.Value == 0)
              || (myField == ZnChanCfgChannelsConventionalChannelReference_A20560 && ZnChanCfgChannelsChannelType_A22241.Value == 1))
            {
                return false;
            }
            return base.CanFill(myField);
        }

        /// <summary>
        /// Seeds the personality from feature 2059 when zone cloning is off, in an open document
        /// that is not a label document. It scans records in blocks, jumping over cloning-permitted
        /// ones, and assigns the first record lacking that permission, unless an undo or redo is
        /// running or default records are not being added.
        /// </summary>
        private void UpdatePersonalityValueOfNoneCloneableZoneConstraint()
        {
            // Every link of the parent chain is checked for null here, but the cast in the next
            // line is not.
            if (Parent != null && Parent.Parent != null && Parent.Parent.ContainerDoc != null && Parent.Parent.ContainerDoc.IsOpen && Parent.Parent.ContainerDoc.DocType != DocumentType.Label)
            {
                // Runs the scan only when the parent zone's cloning-enable value is false;
                // otherwise the method ends without changing anything.
                if (!(ParentRecset.ParentSection.Parent as ZoneChannelAssignment).Zone.ZnChanCfgZoneZoneCloningEnable_43119.Value)
                {
                    var adjChannelRecSet = FeatureManager.GetFeature(2059);
                    // Loop index can jump ahead inside the body, so records are not visited one by
                    // one.
                    for (int i = 0; i < adjChannelRecSet.Count; i++)
                    {
                        if (Permission.Have(Permissions.EnableZoneCloning, (adjChannelRecSet[i].Permissions)))
                        {
                            // Jump plus the loop's own increment advances 16; with 40 records, a
                            // permitted record at 0 moves i to 16, but a permitted record at 30
                            // (30 + 15 = 45 is not below 40) just moves to 31.
                            if (i + 15 < adjChannelRecSet.Count)
                            {
                                i = i + 15;
                            }
                        }
                        else
                        {
                            // During undo or redo, or when no default record is being added, the
                            // loop stops at the first non-permitted record without assigning.
                            if (AppInfoManager.UndoRedoInProgress || !AppInfoManager.AddDefaultRecord)
                            {
                                break;
                            }
                            // Selects the record through the UI value using its ReferenceKey, then
                            // stops after this first match.
                            ZnChanCfgChannelsPersonality_A8698.UIValue = adjChannelRecSet[i].ReferenceKey;
                            break;
                        }
                    }
                    // Exits once the zone-cloning branch has run, whether or not a personality was
                    // assigned.
                    return;
                }
            }
        }
        #endregion
    }//ChannelAssignmentListInnerSection
}
