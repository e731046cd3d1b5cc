using System;
using System.Collections.Generic;
using System.ComponentModel;
using AcpBusinessLayer;
using System.Runtime.Serialization;
using SeldeTro;

namespace Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment
{
    /// <summary>
    /// A class for Zone.
    /// </summary>
    [Serializable]
    public class Zone : FeatureSection
    {
        /// <summary>
        /// Reference value stored when the zone announcement is set to text-to-speech. It sits
        /// beside 0 in the announcement reference list, and both Init overloads build that list
        /// from this constant, so changing it changes what both paths store.
        /// </summary>
        public const int TTS_INDEX = 65535;

        //Data members
        private AcpKeyField znChanCfgZoneZoneName_A9724;
        private AcpField<string> znChanCfgZoneTopDisplayZone_A19772;
        private AcpRecRefField zoneVoiceAnnouncementID_A21514;
        private AcpField<string> vCZoneAnnouncement_A21515;
        private AcpField<bool> znChanCfgZoneDynamicZoneEnable_A41257;
        private AcpField<bool> znChanCfgZoneZoneCloningEnable_43119;

        /// <summary>
        /// Initializes a new instance of the <see cref="Zone"/> class.
        /// </summary>
        /// <param name="parent">The parent.</param>
        public Zone(AcpBusinessLayer.FeatureNode parent) : base(parent) 
        {
            // Only this constructor runs Init, and Init runs PreInit, which attaches the
            // property-changed handlers. The serialization constructor does not call Init, so that
            // path neither builds the fields nor attaches the handlers.
            Init();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Zone"/> class.
        /// </summary>
        /// <param name="info">The information.</param>
        /// <param name="context">The context.</param>
		protected Zone(SerializationInfo info, StreamingContext context) : base(info, context) 
		{ }

        //Initialize method
        public override void Init()
        {
            // PreInit runs before the fields are created, so the change handlers are attached
            // before any field exists. The Init overload that takes producerFields does not call
            // PreInit, so calling it does not attach the handlers a second time.
            PreInit();
            // The key field allows at most 20 characters. DataTransferOrder 11 sets its place in
            // the transfer sequence relative to the other fields here, which use 8, 9, 12, 16 and
            // 500.
            znChanCfgZoneZoneName_A9724 = new AcpKeyField(this, "ZnChanCfgZoneZoneName_A9724", CommonResources.AcgResources.ID_ZONENAME, 20)
            {
                DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.None,
                DataTransferOrder = 11,
            };

            // The field defaults to the ID_Z resource text and allows at most 8 characters.
            znChanCfgZoneTopDisplayZone_A19772 = new AcpStringField(CommonResources.AcgResources.ID_Z, this, "ZnChanCfgZoneTopDisplayZone_A19772", CommonResources.AcgResources.ID_TOPDISPLAYZONE, 8)
            {
                DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.None,
                DataTransferOrder = 12,
            };

            string[] zoneVoiceAnnouncementIDList = {
                                                CommonResources.AcgResources.ID_NONE,
                                                CommonResources.AcgResources.ID_TTS
                                            };

            // This list runs parallel to zoneVoiceAnnouncementIDList. The label at index i maps to
            // the value at index i, so None stores 0 and TTS stores TTS_INDEX. Reordering or
            // resizing one list without the other mismatches labels and stored values.
            int[] zoneVoiceAnnouncementListRef = { 0, TTS_INDEX };
            zoneVoiceAnnouncementID_A21514 = new AcpRecRefField(this, "ZoneVoiceAnnouncementID_A21514", CommonResources.AcgResources.ID_ZONEANNOUNCEMENT, zoneVoiceAnnouncementIDList, zoneVoiceAnnouncementListRef, true, false)
            {
                DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.None,
                DataTransferOrder = 8,
            };

            // The announcement text starts empty and allows at most 35 characters.
            vCZoneAnnouncement_A21515 = new AcpStringField(String.Empty, this, "VCZoneAnnouncement_A21515", CommonResources.AcgResources.ID_VC_Zone_TTSANNOUNCEMENT, 35)
            {
                DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.None,
                DataTransferOrder = 9,
            };

            // EvaluateRecRefs is set only on this field, so dynamic zone is the only field here
            // whose evaluation includes reference fields.
            znChanCfgZoneDynamicZoneEnable_A41257 = new AcpField<bool>(false, this, "ZnChanCfgZoneDynamicZoneEnable_A41257", CommonResources.AcgResources.ID_DYNAMICZONEENABLE)
            {
                DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.None,
                DataTransferOrder = 16,
                ValidateAcrossRecset = true,
                EvaluateRecRefs = true,
            };

            // DataTransferOrder 500 places cloning enable after every other field in this section.
            znChanCfgZoneZoneCloningEnable_43119 = new AcpField<bool>(false, this, "ZnChanCfgZoneZoneCloningEnable_43119", CommonResources.AcgResources.ID_CLONEENABLE)
            {
                DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.None,
                DataTransferOrder = 500,
                ValidateAcrossRecset = true,
            };

          
            // Both Init overloads set these identity values. They must stay identical, or a
            // section reinitialized through the producer path would report different values.
            FeatureSectionName = "Zone";
            Id = 10116;
            UIName = CommonResources.AcgResources.ID_ZONE;
            DataTransferOrder = 1;
        }

        //Initialize method
        public override void Init(List<string> producerFields)
        {
            //Prior to creating new record via copy paste or Producer, the dropped attributes need to be reinitalized
            if (AppInfoManager.DropOperation && producerFields != null)
            {
                // Only fields named in producerFields are rebuilt, and only during a drop
                // operation. Each name must match the name string passed to that field's
                // constructor exactly, or the field keeps its existing value. Fields not listed
                // keep their current objects.
                if (producerFields.Contains("ZnChanCfgZoneZoneName_A9724"))
                {
                    // This repeats the settings of the primary Init, so the two copies must be
                    // changed together.
                    znChanCfgZoneZoneName_A9724 = new AcpKeyField(this, "ZnChanCfgZoneZoneName_A9724", CommonResources.AcgResources.ID_ZONENAME, 20)
                    {
                        DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.None,
                        DataTransferOrder = 11,
                    };
                }
                if (producerFields.Contains("ZnChanCfgZoneTopDisplayZone_A19772"))
                {
                    znChanCfgZoneTopDisplayZone_A19772 = new AcpStringField(CommonResources.AcgResources.ID_Z, this, "ZnChanCfgZoneTopDisplayZone_A19772", CommonResources.AcgResources.ID_TOPDISPLAYZONE, 8)
                    {
                        DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.None,
                        DataTransferOrder = 12,
                    };
                }
                if (producerFields.Contains("ZoneVoiceAnnouncementID_A21514"))
                {
                    string[] zoneVoiceAnnouncementIDList = {
                                                CommonResources.AcgResources.ID_NONE,
                                                CommonResources.AcgResources.ID_TTS
                                            };

                    // This list must stay identical to the one in the primary Init, or records
                    // rebuilt here would map labels to different values.
                    int[] zoneVoiceAnnouncementListRef = { 0, TTS_INDEX };
                    zoneVoiceAnnouncementID_A21514 = new AcpRecRefField(this, "ZoneVoiceAnnouncementID_A21514", CommonResources.AcgResources.ID_ZONEANNOUNCEMENT, zoneVoiceAnnouncementIDList, zoneVoiceAnnouncementListRef, true, false)
                    {
                        DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.None,
                        DataTransferOrder = 8,
                    };
                }
                if (producerFields.Contains("VCZoneAnnouncement_A21515"))
                {
                    vCZoneAnnouncement_A21515 = new AcpStringField(String.Empty, this, "VCZoneAnnouncement_A21515", CommonResources.AcgResources.ID_VC_Zone_TTSANNOUNCEMENT, 35)
                    {
                        DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.None,
                        DataTransferOrder = 9,
                    };
                }
                if (producerFields.Contains("ZnChanCfgZoneDynamicZoneEnable_A41257"))
                {
                    znChanCfgZoneDynamicZoneEnable_A41257 = new AcpField<bool>(false, this, "ZnChanCfgZoneDynamicZoneEnable_A41257", CommonResources.AcgResources.ID_DYNAMICZONEENABLE)
                    {
                        DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.None,
                        DataTransferOrder = 16,
                        ValidateAcrossRecset = true,
                        EvaluateRecRefs = true,
                    };
                }
                if (producerFields.Contains("ZnChanCfgZoneZoneCloningEnable_43119"))
                {
                    znChanCfgZoneZoneCloningEnable_43119 = new AcpField<bool>(false, this, "ZnChanCfgZoneZoneCloningEnable_43119", CommonResources.AcgResources.ID_CLONEENABLE)
                    {
                        DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.None,
                        DataTransferOrder = 500,
                        ValidateAcrossRecset = true,
                    };
                }
            }

            FeatureSectionName = "Zone";
            Id = 10116;
            UIName = CommonResources.AcgResources.ID_ZONE;
            DataTransferOrder = 1;
        }

        /// <summary>
        ///Populate reference recordsets for all complexm, Rec ref, RSI and Adjacent feature fields 
        ///in the Recordset. This function will have the logic to dynamically populate the Rec ref 
        ///information.
        /// </summary>
        public override void PopulateReferences()
        {
			// GetFeature returns null when this section has no parent recordset or container
			// document, so in that case the announcement field is given a null recordset.
			zoneVoiceAnnouncementID_A21514.SetRecset(this.GetFeature(2300));
        }

        /// <summary>
        ///This function assigns null to the RecordSet that has been populated in the PopulateReferences
        /// </summary>
        public override void DropReferences()
        {
        }

        //Sets all the constraint functions for fields and recsets belonging to this feature
        public override void SetConstraints()
        {
            znChanCfgZoneZoneName_A9724.IsApplicable = ZoneChannelAssignmentConstraints.ConZnTextSizeNotNone;
            znChanCfgZoneZoneName_A9724.IsValid = ZoneChannelAssignmentConstraints.ConZoneTextSizeLimited;

            znChanCfgZoneTopDisplayZone_A19772.IsValid = ZoneChannelAssignmentConstraints.ConTopDisplayZoneTextSize;

			zoneVoiceAnnouncementID_A21514.IsApplicable = ZoneChannelAssignmentConstraints.ConZoneCheckRSIModeIsDisabled;
			// IsIndexValid judges the chosen reference entry, which is a separate check from
			// IsApplicable on the line above.
			zoneVoiceAnnouncementID_A21514.IsIndexValid = ZoneChannelAssignmentConstraints.ConIsZnChanVARecRefSelectionValid;

            // ValidateAcrossRecset is also set in the initializer. It is set again here so the
            // setting holds after either Init overload has replaced the field.
            znChanCfgZoneDynamicZoneEnable_A41257.ValidateAcrossRecset = true;
			znChanCfgZoneDynamicZoneEnable_A41257.IsApplicable = ZoneChannelAssignmentConstraints.ConDynamicZoneEnableApplicable;
			znChanCfgZoneDynamicZoneEnable_A41257.IsValid = ZoneChannelAssignmentConstraints.ConNonDynamicZoneExistFPPDisableProtectedZoneDisable;
			znChanCfgZoneDynamicZoneEnable_A41257.IsEditable = ZoneChannelAssignmentConstraints.ConDynamicZoneEnableEditability;
			// ValueSetter lets the constraint assign the value, as well as judging applicability,
			// validity and editability.
			znChanCfgZoneDynamicZoneEnable_A41257.ValueSetter = ZoneChannelAssignmentConstraints.ConDynamicZoneEnableValue;

			// As with dynamic zone, cross-recordset validation is set again here to match the
			// initializer.
			znChanCfgZoneZoneCloningEnable_43119.ValidateAcrossRecset = true;
			znChanCfgZoneZoneCloningEnable_43119.IsApplicable = ZoneChannelAssignmentConstraints.ConZoneChannAssignCloneEnableApplicable;
			znChanCfgZoneZoneCloningEnable_43119.IsValid = ZoneChannelAssignmentConstraints.ConCloneEnableValid;
			znChanCfgZoneZoneCloningEnable_43119.IsEditable = ZoneChannelAssignmentConstraints.ConZoneChannAssignCloneEnableEditable;
			znChanCfgZoneZoneCloningEnable_43119.ValueSetter = ZoneChannelAssignmentConstraints.ConZoneChannelAssignmentCloningEnableValueSetter;

            // This field is not given ValidateAcrossRecset in its initializer, so this line is the
            // only place it is turned on. These lines go through the public property, which
            // returns the current field object.
            VCZoneAnnouncement_A21515.ValidateAcrossRecset = true;
			VCZoneAnnouncement_A21515.IsApplicable = ZoneChannelAssignmentConstraints.ConIsVoiceAnnouncementVoiceControlApplicable;
			VCZoneAnnouncement_A21515.IsValid = ZoneChannelAssignmentConstraints.ConIsVoiceAnnouncementVoiceControlNotConfusable;
        }

        //This function adds all the dependent objects in the referenced features by this feature 
        //is stored in this feature's dpendent object list
        public override void SetupDependencies()
        {
             // Registers the zone name as dependent on the radio-wide zone text size, so a change
             // to that size triggers the zone name's constraints again.
             RefDisplayAndMenu.General.DispMenuGeneralZoneTextSize_A8167.AddDependentObject(znChanCfgZoneZoneName_A9724);

             // Registers the top display zone text as dependent on the top zone text size setting.
             RefDisplayAndMenu.General.DispMenuGeneralTopZoneTextSize_A19769.AddDependentObject(znChanCfgZoneTopDisplayZone_A19772);

             // Registers dynamic zone enable as dependent on the DVRS hardware enable setting.
             RefDVRSWide.General.RadErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911.AddDependentObject(znChanCfgZoneDynamicZoneEnable_A41257);

             // Registers this clone enable field as dependent on the radio-wide clone enable
             // field. Line 232 registers the reverse link, so each field re-evaluates when the
             // other changes.
             RefRadioWide.Features.RadWideFeaturesZoneCloneEnable_43130.AddDependentObject(znChanCfgZoneZoneCloningEnable_43119);
             // Registers the radio-wide home mode zone field as dependent on dynamic zone enable,
             // so that field re-evaluates when dynamic zone changes.
             znChanCfgZoneDynamicZoneEnable_A41257.AddDependentObject((((Recordset)FeatureManager.GetFeature(2033))[0][10076] as RadioErgonomicsWide.HomeMode).RadErgoWideHomeModeZone_A9691);
             znChanCfgZoneZoneCloningEnable_43119.AddDependentObject((((Recordset)FeatureManager.GetFeature(2045))[0][10105] as RadioWide.Features).RadWideFeaturesZoneCloneEnable_43130);

			(((Recordset)FeatureManager.GetFeature(2045))?[0]?[10105] as RadioWide.Features)?.RadWideFeaturesVoiceControlPriority?.AddDependentObject(VCZoneAnnouncement_A21515);
        }

        //Properties

        /// <summary>
        /// Gets the has diffs.
        /// </summary>
        /// <value>
        /// The has diffs.
        /// </value>
        public bool HasDiffs { get { return base._HasDiffs; } }

		///<summary>
		///Gets or sets the primitive value of the ZnChanCfgZoneZoneName_A9724 field.
		///</summary>
        public string ZnChanCfgZoneZoneName_A9724Value 
        { 
			get{ return znChanCfgZoneZoneName_A9724.Value; } 
			// A null, empty or whitespace-only name is ignored and the previous name is kept. Any
			// other value is stored as given, untrimmed.
			set { if (!String.IsNullOrEmpty(value.Trim()))
                    znChanCfgZoneZoneName_A9724.Value = value;
                }
        }

		///<summary>
		///Gets or sets the UI value of the ZnChanCfgZoneZoneName_A9724 field.
		///</summary>
        public string ZnChanCfgZoneZoneName_A9724_UIValue 
        { 
			get{ return znChanCfgZoneZoneName_A9724.Value; } 
			// This UI setter stores the value without the blank check that the primitive setter
			// applies.
			set{ znChanCfgZoneZoneName_A9724.Value = value; } 
        }

        public AcpBusinessLayer.AcpKeyField ZnChanCfgZoneZoneName_A9724 { get { return znChanCfgZoneZoneName_A9724; } }

		///<summary>
		///Gets or sets the Applicable property of the field ZnChanCfgZoneZoneName_A9724
		///</summary>
        public  bool ZnChanCfgZoneZoneName_A9724_Applicable
        {
	        get { return znChanCfgZoneZoneName_A9724.Applicable;}
	        set { znChanCfgZoneZoneName_A9724.Applicable = value; }
        }

		///<summary>
		///Gets or sets the Valid property of the field ZnChanCfgZoneZoneName_A9724
		///</summary>
        public  bool ZnChanCfgZoneZoneName_A9724_Valid
        {
	        get { return znChanCfgZoneZoneName_A9724.Valid;}
	        set { znChanCfgZoneZoneName_A9724.Valid = value; }
        }

		///<summary>
		///Gets or sets the Visible property of the field ZnChanCfgZoneZoneName_A9724
		///</summary>
        public  bool ZnChanCfgZoneZoneName_A9724_Visible
        {
	        get { return znChanCfgZoneZoneName_A9724.Visible;}
	        set { znChanCfgZoneZoneName_A9724.Visible = value; }
        }

		///<summary>
		///Gets or sets the Editable property of the field ZnChanCfgZoneZoneName_A9724
		///</summary>
        public  bool ZnChanCfgZoneZoneName_A9724_Editable
        {
	        get { return znChanCfgZoneZoneName_A9724.Editable;}
	        set { znChanCfgZoneZoneName_A9724.Editable = value; }
        }

        ///<summary>
        ///Gets the assigned UI label of the ZnChanCfgZoneZoneName_A9724 field.
        ///</summary>
        internal string ZnChanCfgZoneZoneName_A9724_UILabel { get { return znChanCfgZoneZoneName_A9724.UIName; } }

        ///<summary>
        ///Get/Set HiddenStatic property of ZnChanCfgZoneZoneName_A9724 field.
        ///</summary>
        internal bool ZnChanCfgZoneZoneName_A9724_HiddenStatic 
        { 
		    get { return znChanCfgZoneZoneName_A9724.HiddenStatic; }
		    set { znChanCfgZoneZoneName_A9724.HiddenStatic = value; }
        }

        ///<summary>
        ///Get/Set HiddenDynamic property of ZnChanCfgZoneZoneName_A9724 field.
        ///</summary>
        internal bool ZnChanCfgZoneZoneName_A9724_HiddenDynamic 
        { 
		    get { return znChanCfgZoneZoneName_A9724.HiddenDynamic; }
		    set { znChanCfgZoneZoneName_A9724.HiddenDynamic = value; }
        }

        ///<summary>
        ///Gets the HasDiffs property of the field ZnChanCfgZoneZoneName_A9724
        ///</summary>
        public bool ZnChanCfgZoneZoneName_A9724_HasDiffs { get { return znChanCfgZoneZoneName_A9724._HasDiffs; } }

		///<summary>
		///Gets or sets the primitive value of the ZnChanCfgZoneTopDisplayZone_A19772 field.
		///</summary>
        public string ZnChanCfgZoneTopDisplayZone_A19772Value 
        { 
			get{ return znChanCfgZoneTopDisplayZone_A19772.Value; } 
			set{ znChanCfgZoneTopDisplayZone_A19772.Value = value; } 
        }

        public AcpBusinessLayer.AcpField<string> ZnChanCfgZoneTopDisplayZone_A19772 { get { return znChanCfgZoneTopDisplayZone_A19772; } }

		///<summary>
		///Gets or sets the UI value of the ZnChanCfgZoneTopDisplayZone_A19772 field.
		///</summary>
        public string ZnChanCfgZoneTopDisplayZone_A19772_UIValue 
        { 
			get{ return znChanCfgZoneTopDisplayZone_A19772.Value; } 
			set{ znChanCfgZoneTopDisplayZone_A19772.Value = value; } 
        }

		///<summary>
		///Gets or sets the Applicable property of the field ZnChanCfgZoneTopDisplayZone_A19772
		///</summary>
        public  bool ZnChanCfgZoneTopDisplayZone_A19772_Applicable
        {
	        get { return znChanCfgZoneTopDisplayZone_A19772.Applicable;}
	        set { znChanCfgZoneTopDisplayZone_A19772.Applicable = value; }
        }

		///<summary>
		///Gets or sets the Valid property of the field ZnChanCfgZoneTopDisplayZone_A19772
		///</summary>
        public  bool ZnChanCfgZoneTopDisplayZone_A19772_Valid
        {
	        get { return znChanCfgZoneTopDisplayZone_A19772.Valid;}
	        set { znChanCfgZoneTopDisplayZone_A19772.Valid = value; }
        }

		///<summary>
		///Gets or sets the Visible property of the field ZnChanCfgZoneTopDisplayZone_A19772
		///</summary>
        public  bool ZnChanCfgZoneTopDisplayZone_A19772_Visible
        {
	        get { return znChanCfgZoneTopDisplayZone_A19772.Visible;}
	        set { znChanCfgZoneTopDisplayZone_A19772.Visible = value; }
        }

		///<summary>
		///Gets or sets the Editable property of the field ZnChanCfgZoneTopDisplayZone_A19772
		///</summary>
        public  bool ZnChanCfgZoneTopDisplayZone_A19772_Editable
        {
	        get { return znChanCfgZoneTopDisplayZone_A19772.Editable;}
	        set { znChanCfgZoneTopDisplayZone_A19772.Editable = value; }
        }

        ///<summary>
        ///Gets the assigned UI label of the ZnChanCfgZoneTopDisplayZone_A19772 field.
        ///</summary>
        internal string ZnChanCfgZoneTopDisplayZone_A19772_UILabel { get { return znChanCfgZoneTopDisplayZone_A19772.UIName; } }

        ///<summary>
        ///Get/Set HiddenStatic property of ZnChanCfgZoneTopDisplayZone_A19772 field.
        ///</summary>
        internal bool ZnChanCfgZoneTopDisplayZone_A19772_HiddenStatic 
        { 
		    get { return znChanCfgZoneTopDisplayZone_A19772.HiddenStatic; }
		    set { znChanCfgZoneTopDisplayZone_A19772.HiddenStatic = value; }
        }

        ///<summary>
        ///Get/Set HiddenDynamic property of ZnChanCfgZoneTopDisplayZone_A19772 field.
        ///</summary>
        internal bool ZnChanCfgZoneTopDisplayZone_A19772_HiddenDynamic 
        { 
		    get { return znChanCfgZoneTopDisplayZone_A19772.HiddenDynamic; }
		    set { znChanCfgZoneTopDisplayZone_A19772.HiddenDynamic = value; }
        }

        ///<summary>
        ///Gets the HasDiffs property of the field ZnChanCfgZoneTopDisplayZone_A19772
        ///</summary>
        public bool ZnChanCfgZoneTopDisplayZone_A19772_HasDiffs { get { return znChanCfgZoneTopDisplayZone_A19772._HasDiffs; } }

		///<summary>
		///Gets or sets the primitive value of the ZoneVoiceAnnouncementID_A21514 field.
		///</summary>
        public int ZoneVoiceAnnouncementID_A21514Value 
        { 
			get{ return zoneVoiceAnnouncementID_A21514.Value; } 
			set{ zoneVoiceAnnouncementID_A21514.Value = value; } 
        }

		///<summary>
		///Gets or sets the UI value of the ZoneVoiceAnnouncementID_A21514 field.
		///</summary>
        public string ZoneVoiceAnnouncementID_A21514_UIValue
        {
			// The UI value is the text of the selected entry, while the primitive Value above is
			// the stored integer, such as 0 or TTS_INDEX.
			get{ return zoneVoiceAnnouncementID_A21514.UIValue; } 
			set{ zoneVoiceAnnouncementID_A21514.UIValue = value; } 
        }

        public AcpBusinessLayer.AcpRecRefField ZoneVoiceAnnouncementID_A21514 { get { return zoneVoiceAnnouncementID_A21514; } }

		///<summary>
		///Gets or sets the Applicable property of the field ZoneVoiceAnnouncementID_A21514
		///</summary>
        public  bool ZoneVoiceAnnouncementID_A21514_Applicable
        {
	        get { return zoneVoiceAnnouncementID_A21514.Applicable;}
	        set { zoneVoiceAnnouncementID_A21514.Applicable = value; }
        }

		///<summary>
		///Gets or sets the Valid property of the field ZoneVoiceAnnouncementID_A21514
		///</summary>
        public  bool ZoneVoiceAnnouncementID_A21514_Valid
        {
	        get { return zoneVoiceAnnouncementID_A21514.Valid;}
	        set { zoneVoiceAnnouncementID_A21514.Valid = value; }
        }

		///<summary>
		///Gets or sets the Visible property of the field ZoneVoiceAnnouncementID_A21514
		///</summary>
        public  bool ZoneVoiceAnnouncementID_A21514_Visible
        {
	        get { return zoneVoiceAnnouncementID_A21514.Visible;}
	        set { zoneVoiceAnnouncementID_A21514.Visible = value; }
        }

		///<summary>
		///Gets or sets the Editable property of the field ZoneVoiceAnnouncementID_A21514
		///</summary>
        public  bool ZoneVoiceAnnouncementID_A21514_Editable
        {
	        get { return zoneVoiceAnnouncementID_A21514.Editable;}
	        set { zoneVoiceAnnouncementID_A21514.Editable = value; }
        }

        ///<summary>
        ///Gets the assigned UI label of the ZoneVoiceAnnouncementID_A21514 field.
        ///</summary>
        internal string ZoneVoiceAnnouncementID_A21514_UILabel { get { return zoneVoiceAnnouncementID_A21514.UIName; } }

        ///<summary>
        ///Get/Set HiddenStatic property of ZoneVoiceAnnouncementID_A21514 field.
        ///</summary>
        internal bool ZoneVoiceAnnouncementID_A21514_HiddenStatic 
        { 
		    get { return zoneVoiceAnnouncementID_A21514.HiddenStatic; }
		    set { zoneVoiceAnnouncementID_A21514.HiddenStatic = value; }
        }

        ///<summary>
        ///Get/Set HiddenDynamic property of ZoneVoiceAnnouncementID_A21514 field.
        ///</summary>
        internal bool ZoneVoiceAnnouncementID_A21514_HiddenDynamic 
        { 
		    get { return zoneVoiceAnnouncementID_A21514.HiddenDynamic; }
		    set { zoneVoiceAnnouncementID_A21514.HiddenDynamic = value; }
        }

        ///<summary>
        ///Gets the HasDiffs property of the field ZoneVoiceAnnouncementID_A21514
        ///</summary>
        public bool ZoneVoiceAnnouncementID_A21514_HasDiffs { get { return zoneVoiceAnnouncementID_A21514._HasDiffs; } }

		///<summary>
		///Gets or sets the primitive value of the VCZoneAnnouncement_A21515 field.
		///</summary>
        public string VCZoneAnnouncement_A21515Value 
        { 
			get{ return vCZoneAnnouncement_A21515.Value; } 
			set{ vCZoneAnnouncement_A21515.Value = value; } 
        }

        public AcpBusinessLayer.AcpField<string> VCZoneAnnouncement_A21515 { get { return vCZoneAnnouncement_A21515; } }

		///<summary>
		///Gets or sets the UI value of the VCZoneAnnouncement_A21515 field.
		///</summary>
        public string VCZoneAnnouncement_A21515_UIValue 
        { 
			get{ return vCZoneAnnouncement_A21515.Value; } 
			set{ vCZoneAnnouncement_A21515.Value = value; } 
        }

		///<summary>
		///Gets or sets the Applicable property of the field VCZoneAnnouncement_A21515
		///</summary>
        public  bool VCZoneAnnouncement_A21515_Applicable
        {
	        get { return vCZoneAnnouncement_A21515.Applicable;}
	        set { vCZoneAnnouncement_A21515.Applicable = value; }
        }

		///<summary>
		///Gets or sets the Valid property of the field VCZoneAnnouncement_A21515
		///</summary>
        public  bool VCZoneAnnouncement_A21515_Valid
        {
	        get { return vCZoneAnnouncement_A21515.Valid;}
	        set { vCZoneAnnouncement_A21515.Valid = value; }
        }

		///<summary>
		///Gets or sets the Visible property of the field VCZoneAnnouncement_A21515
		///</summary>
        public  bool VCZoneAnnouncement_A21515_Visible
        {
	        get { return vCZoneAnnouncement_A21515.Visible;}
	        set { vCZoneAnnouncement_A21515.Visible = value; }
        }

		///<summary>
		///Gets or sets the Editable property of the field VCZoneAnnouncement_A21515
		///</summary>
        public  bool VCZoneAnnouncement_A21515_Editable
        {
	        get { return vCZoneAnnouncement_A21515.Editable;}
	        set { vCZoneAnnouncement_A21515.Editable = value; }
        }

        ///<summary>
        ///Gets the assigned UI label of the VCZoneAnnouncement_A21515 field.
        ///</summary>
        internal string VCZoneAnnouncement_A21515_UILabel { get { return vCZoneAnnouncement_A21515.UIName; } }

        ///<summary>
        ///Get/Set HiddenStatic property of VCZoneAnnouncement_A21515 field.
        ///</summary>
        internal bool VCZoneAnnouncement_A21515_HiddenStatic 
        { 
		    get { return vCZoneAnnouncement_A21515.HiddenStatic; }
		    set { vCZoneAnnouncement_A21515.HiddenStatic = value; }
        }

        ///<summary>
        ///Get/Set HiddenDynamic property of VCZoneAnnouncement_A21515 field.
        ///</summary>
        internal bool VCZoneAnnouncement_A21515_HiddenDynamic 
        { 
		    get { return vCZoneAnnouncement_A21515.HiddenDynamic; }
		    set { vCZoneAnnouncement_A21515.HiddenDynamic = value; }
        }

        ///<summary>
        ///Gets the HasDiffs property of the field VCZoneAnnouncement_A21515
        ///</summary>
        public bool VCZoneAnnouncement_A21515_HasDiffs { get { return vCZoneAnnouncement_A21515._HasDiffs; } }

		///<summary>
		///Gets or sets the primitive value of the ZnChanCfgZoneDynamicZoneEnable_A41257 field.
		///</summary>
        public bool ZnChanCfgZoneDynamicZoneEnable_A41257Value 
        { 
			get{ return znChanCfgZoneDynamicZoneEnable_A41257.Value; } 
			set{ znChanCfgZoneDynamicZoneEnable_A41257.Value = value; } 
        }

        public AcpBusinessLayer.AcpField<bool> ZnChanCfgZoneDynamicZoneEnable_A41257 { get { return znChanCfgZoneDynamicZoneEnable_A41257; } }

		///<summary>
		///Gets or sets the UI value of the ZnChanCfgZoneDynamicZoneEnable_A41257 field.
		///</summary>
        public bool ZnChanCfgZoneDynamicZoneEnable_A41257_UIValue 
        { 
			get{ return znChanCfgZoneDynamicZoneEnable_A41257.Value; } 
			set{ znChanCfgZoneDynamicZoneEnable_A41257.Value = value; } 
        }

		///<summary>
		///Gets or sets the Applicable property of the field ZnChanCfgZoneDynamicZoneEnable_A41257
		///</summary>
        public  bool ZnChanCfgZoneDynamicZoneEnable_A41257_Applicable
        {
	        get { return znChanCfgZoneDynamicZoneEnable_A41257.Applicable;}
	        set { znChanCfgZoneDynamicZoneEnable_A41257.Applicable = value; }
        }

		///<summary>
		///Gets or sets the Valid property of the field ZnChanCfgZoneDynamicZoneEnable_A41257
		///</summary>
        public  bool ZnChanCfgZoneDynamicZoneEnable_A41257_Valid
        {
	        get { return znChanCfgZoneDynamicZoneEnable_A41257.Valid;}
	        set { znChanCfgZoneDynamicZoneEnable_A41257.Valid = value; }
        }

		///<summary>
		///Gets or sets the Visible property of the field ZnChanCfgZoneDynamicZoneEnable_A41257
		///</summary>
        public  bool ZnChanCfgZoneDynamicZoneEnable_A41257_Visible
        {
	        get { return znChanCfgZoneDynamicZoneEnable_A41257.Visible;}
	        set { znChanCfgZoneDynamicZoneEnable_A41257.Visible = value; }
        }

		///<summary>
		///Gets or sets the Editable property of the field ZnChanCfgZoneDynamicZoneEnable_A41257
		///</summary>
        public  bool ZnChanCfgZoneDynamicZoneEnable_A41257_Editable
        {
	        get { return znChanCfgZoneDynamicZoneEnable_A41257.Editable;}
	        set { znChanCfgZoneDynamicZoneEnable_A41257.Editable = value; }
        }

        ///<summary>
        ///Gets the assigned UI label of the ZnChanCfgZoneDynamicZoneEnable_A41257 field.
        ///</summary>
        internal string ZnChanCfgZoneDynamicZoneEnable_A41257_UILabel { get { return znChanCfgZoneDynamicZoneEnable_A41257.UIName; } }

        ///<summary>
        ///Get/Set HiddenStatic property of ZnChanCfgZoneDynamicZoneEnable_A41257 field.
        ///</summary>
        internal bool ZnChanCfgZoneDynamicZoneEnable_A41257_HiddenStatic 
        { 
		    get { return znChanCfgZoneDynamicZoneEnable_A41257.HiddenStatic; }
		    set { znChanCfgZoneDynamicZoneEnable_A41257.HiddenStatic = value; }
        }

        ///<summary>
        ///Get/Set HiddenDynamic property of ZnChanCfgZoneDynamicZoneEnable_A41257 field.
        ///</summary>
        internal bool ZnChanCfgZoneDynamicZoneEnable_A41257_HiddenDynamic 
        { 
		    get { return znChanCfgZoneDynamicZoneEnable_A41257.HiddenDynamic; }
		    set { znChanCfgZoneDynamicZoneEnable_A41257.HiddenDynamic = value; }
        }

        ///<summary>
        ///Gets the HasDiffs property of the field ZnChanCfgZoneDynamicZoneEnable_A41257
        ///</summary>
        public bool ZnChanCfgZoneDynamicZoneEnable_A41257_HasDiffs { get { return znChanCfgZoneDynamicZoneEnable_A41257._HasDiffs; } }

		///<summary>
		///Gets or sets the primitive value of the ZnChanCfgZoneZoneCloningEnable_43119 field.
		///</summary>
        public bool ZnChanCfgZoneZoneCloningEnable_43119Value 
        { 
			get{ return znChanCfgZoneZoneCloningEnable_43119.Value; } 
			set{ znChanCfgZoneZoneCloningEnable_43119.Value = value; } 
        }

        public AcpBusinessLayer.AcpField<bool> ZnChanCfgZoneZoneCloningEnable_43119 { get { return znChanCfgZoneZoneCloningEnable_43119; } }

		///<summary>
		///Gets or sets the UI value of the ZnChanCfgZoneZoneCloningEnable_43119 field.
		///</summary>
        public bool ZnChanCfgZoneZoneCloningEnable_43119_UIValue 
        { 
			get{ return znChanCfgZoneZoneCloningEnable_43119.Value; } 
			set{ znChanCfgZoneZoneCloningEnable_43119.Value = value; } 
        }

		///<summary>
		///Gets or sets the Applicable property of the field ZnChanCfgZoneZoneCloningEnable_43119
		///</summary>
        public  bool ZnChanCfgZoneZoneCloningEnable_43119_Applicable
        {
	        get { return znChanCfgZoneZoneCloningEnable_43119.Applicable;}
	        set { znChanCfgZoneZoneCloningEnable_43119.Applicable = value; }
        }

		///<summary>
		///Gets or sets the Valid property of the field ZnChanCfgZoneZoneCloningEnable_43119
		///</summary>
        public  bool ZnChanCfgZoneZoneCloningEnable_43119_Valid
        {
	        get { return znChanCfgZoneZoneCloningEnable_43119.Valid;}
	        set { znChanCfgZoneZoneCloningEnable_43119.Valid = value; }
        }

		///<summary>
		///Gets or sets the Visible property of the field ZnChanCfgZoneZoneCloningEnable_43119
		///</summary>
        public  bool ZnChanCfgZoneZoneCloningEnable_43119_Visible
        {
	        get { return znChanCfgZoneZoneCloningEnable_43119.Visible;}
	        set { znChanCfgZoneZoneCloningEnable_43119.Visible = value; }
        }

		///<summary>
		///Gets or sets the Editable property of the field ZnChanCfgZoneZoneCloningEnable_43119
		///</summary>
        public  bool ZnChanCfgZoneZoneCloningEnable_43119_Editable
        {
	        get { return znChanCfgZoneZoneCloningEnable_43119.Editable;}
	        set { znChanCfgZoneZoneCloningEnable_43119.Editable = value; }
        }

        ///<summary>
        ///Gets the assigned UI label of the ZnChanCfgZoneZoneCloningEnable_43119 field.
        ///</summary>
        internal string ZnChanCfgZoneZoneCloningEnable_43119_UILabel { get { return znChanCfgZoneZoneCloningEnable_43119.UIName; } }

        ///<summary>
        ///Get/Set HiddenStatic property of ZnChanCfgZoneZoneCloningEnable_43119 field.
        ///</summary>
        internal bool ZnChanCfgZoneZoneCloningEnable_43119_HiddenStatic 
        { 
		    get { return znChanCfgZoneZoneCloningEnable_43119.HiddenStatic; }
		    set { znChanCfgZoneZoneCloningEnable_43119.HiddenStatic = value; }
        }

        ///<summary>
        ///Get/Set HiddenDynamic property of ZnChanCfgZoneZoneCloningEnable_43119 field.
        ///</summary>
        internal bool ZnChanCfgZoneZoneCloningEnable_43119_HiddenDynamic 
        { 
		    get { return znChanCfgZoneZoneCloningEnable_43119.HiddenDynamic; }
		    set { znChanCfgZoneZoneCloningEnable_43119.HiddenDynamic = value; }
        }

        ///<summary>
        ///Gets the HasDiffs property of the field ZnChanCfgZoneZoneCloningEnable_43119
        ///</summary>
        public bool ZnChanCfgZoneZoneCloningEnable_43119_HasDiffs { get { return znChanCfgZoneZoneCloningEnable_43119._HasDiffs; } }


        /// <summary>
        /// Each access looks up the feature again and takes its first record, so callers always get
        /// the current instance rather than a stored copy.
        /// </summary>
        public DisplayAndMenu.DisplayAndMenu RefDisplayAndMenu { get { return ((Recordset)FeatureManager.GetFeature(2010))[0] as DisplayAndMenu.DisplayAndMenu; } }
        public DVRSWide.DVRSWide RefDVRSWide { get { return ((Recordset)FeatureManager.GetFeature(4142))[0] as DVRSWide.DVRSWide; } }
        /// <summary>
        /// This is feature 2045, record 0, the same feature that SetupDependencies reads directly
        /// for the cloning and voice control links.
        /// </summary>
        public RadioWide.RadioWide RefRadioWide { get { return ((Recordset)FeatureManager.GetFeature(2045))[0] as RadioWide.RadioWide; } }

        ///<summary>
        ///Gets the TTS target speaker this application will use.
        ///</summary>
        public string TTSTargetSpeaker { get { return Features.Radio_Ergonomics_Configuration.Display_and_Menu.TtsSpeaker.TargetSpeaker; } }

        /// <summary>
        /// It returns the specified feature, from the same Document being used in CPS.
        /// </summary>
        /// <param name="id">This the input parameter, which tells the feature id to be returned.</param>
        private SeldeTro.IAcpRecordset GetFeature(int id)
        {
            SeldeTro.IAcpRecordset _feature = null;
            // Both links must be present. Otherwise null is returned without looking the feature
            // up.
            if (this.ParentRecset != null && this.ParentRecset.ContainerDoc != null)
            {
                _feature = this.ParentRecset.ContainerDoc.GetFeature(id);
            }
            return _feature;
        }

        #region CustomCode

        /// <summary>
        /// initialize the some features before init
        /// </summary>
        private void PreInit()
        {
            EventBinding();
        }

        /// <summary>
        /// Register events
        /// </summary>
        private void EventBinding()
        {
            // Both handlers are static and receive the section as the sender. Each one acts only
            // on its own property name.
            this.PropertyChanged += OnDynamicZoneEnable_PropertyChangedHandle;
            this.PropertyChanged += OnZoneCloneEnable_PropertyChangeHandle;
        }

        /// <summary>
        /// When DynamicZone Changed, the refresh event handler, notify the ToolBar to refresh
        /// </summary>
        public static void OnDynamicZoneEnable_PropertyChangedHandle(object section, System.ComponentModel.PropertyChangedEventArgs label)
        {
            try
            {
                if (section != null)
                {
                    // This string must match the name of the
                    // ZnChanCfgZoneDynamicZoneEnable_A41257Value property exactly. If the property
                    // is renamed and this is not, the refresh silently stops, because the handler
                    // receives every property change on the section.
                    if (label.PropertyName == "ZnChanCfgZoneDynamicZoneEnable_A41257Value")
                    {
                        // The sender is cast to Zone because the handlers are attached only to
                        // Zone instances, in EventBinding.
                        var tempSection = section as Zone;
                        // If the section's parent is not a ZoneChannelAssignment, the handler
                        // returns before any refresh is done and before the flag is set.
                        var parent = tempSection.Parent as ZoneChannelAssignment;

                        if (parent == null)
                        {
                            return;
                        }

                        // The channel list toolbar is refreshed only when the embedded recordset
                        // is a ChannelAssignmentListInnerRecset. For any other type the cast
                        // yields null and this step is skipped.
                        var firstRecord = parent.Channels.EmbeddedRecset as ChannelAssignmentListInnerRecset;
                        if (null != firstRecord) 
                        {
                            firstRecord.RefreshRecordsetToolBarNonACPMethod();
                        }

                        // The zone recordset toolbar is refreshed after the channel list toolbar.
                        // This step needs the assignment to have a parent of its own.
                        if (parent != null && parent.Parent != null)
                        {
                            var recset = parent.Parent as ZoneChannelAssignmentRecset;

                            recset.RefreshRecordsetToolBarNonACPMethod();
                        }
                        // The flag is set only after both refreshes, and only for dynamic zone
                        // changes. A cloning change never sets it.
                        ConstraintHelper.AppMultiInstanceManager.IsDynamicZoneChanged = true;
                    }
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Clone Enable Refresh Handler
        /// </summary>
        public static void OnZoneCloneEnable_PropertyChangeHandle(object section, System.ComponentModel.PropertyChangedEventArgs label)
        {
            try
            {
                if (section != null)
                {
                    // This string must match the ZnChanCfgZoneZoneCloningEnable_43119Value
                    // property name exactly. Every other property change on the section passes
                    // through without effect.
                    if (label.PropertyName == "ZnChanCfgZoneZoneCloningEnable_43119Value")
                    {
                        var tempSection = section as Zone;
                        var parent = tempSection.Parent as ZoneChannelAssignment;
                        // A cloning change refreshes only the zone recordset toolbar, never the
                        // channel list toolbar that a dynamic zone change also refreshes.
                        if (parent != null && parent.Parent != null)
                        {
                            var recset = parent.Parent as ZoneChannelAssignmentRecset;

                            recset.RefreshRecordsetToolBarNonACPMethod();
                        }
                    }
                }
            }
            catch (Exception)
            {

            }
        }

        #endregion
    }
}
