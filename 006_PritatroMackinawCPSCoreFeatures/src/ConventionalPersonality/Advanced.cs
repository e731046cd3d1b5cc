using System;
using System.Collections.Generic;
using System.Runtime.Caching;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media.Animation;
using System.Windows.Shapes;
using AcpBusinessLayer;
using SeldeTro;
using CommonResources;
using Common;
using AcpSecurityLib;
using System.Resources;
namespace Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality
{
    [Serializable]
    public class Advanced : FeatureSection
    {
        #region Variables

        /// <summary>
        ///@Specifies the Advanced RF AGC setting in the current conventional personality.
        ///High Gain - Enables high gain mode of the receiver gain stage.
        ///Low Gain - Enables low gain mode of the receiver gain stage.
        ///Mid Mode - Enables mid on some FAs and high or low on others within the range
        ///of 1 - 32 channels. This setting helps when receiving weak signals during close talk.
        ///WARNING!! High gain is not recommended because it may inhibit receive operation.
        ///@
        /// </summary>
        private AcpListField cnvPerAdvancedAdvancedRFAGC_A7408;
        /// <summary>
        ///@Specifies if the Analog Flat Audio option is disabled or enabled for the current personality.
        ///FM Deviation based squelch bypasses any CTCSS/DCS/High Pass filters and the de-emphasis filter
        ///in the Conventional Audio Receive Path.
        ///@
        /// </summary>
        private AcpField<bool> cnvPerAdvancedAnalogFlatAudio_A7443;
        /// <summary>
        ///@This Analog wideband data option is configurable
        ///@
        /// </summary>
        private AcpField<bool> cnvPerAdvancedAnalogWidebandData_A1994;
        /// <summary>
        ///@Specifies if the high pass filter should be disabled. When the High Pass Filter is disabled,
        ///the channel is unable to decode CTCSS/DCS signaling, since the tones are below the standard frequency
        ///range of the High Pass Filter.
        ///@
        /// </summary>
        private AcpField<bool> cnvPerAdvancedDisableHighPassFilter_A7864;
        /// <summary>
        ///@Selects per channel 1st/2nd LO from a low/high side or high/low side injection for receive.
        ///@
        /// </summary>
        private AcpField<bool> cnvPerAdvancedSecondLOSideInjection_A9063;
        /// <summary>
        ///@Specifies whether to enable broadband protection in conventional modes.
        ///If disabled, broadband desens may occur. Users will need to monitor any changing environments
        ///to ensure that the radio behaves as desired. If enabled, the RF gain will adjust accordingly as broadband
        ///signal levels increase. May Required to Secure.
        ///@
        /// </summary>
        private AcpField<bool> cnvPerAdvanceBroadbandProtection;

        #endregion //Variables

        #region Constructors

        /// <summary>
        /// Constructor that assigns a feature as a parent to this feature section.
        /// </summary>
        /// <param name="parent">The feature to be assigned as a parent to this FeatureSection</param>
        public Advanced(FeatureNode parent)
            : base(parent)
        {
            Init();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Advanced"/> class
        /// with serialized data.
        /// </summary>
        protected Advanced(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        #endregion //Constructors

        #region Methods

        /// <summary>
        /// This builds every field with its default and its metadata, then sets the section
        /// identity. It runs from the public constructor. It does not run from the serialization
        /// constructor, which leaves field creation to deserialization.
        /// </summary>
        public override void Init()
        {
            // The first argument, 0, is the default index into the list of values, so a fresh RF
            // AGC setting starts on the first entry of CnvPerAdvancedAdvancedRFAGC_A7408LovStrs.
            this.cnvPerAdvancedAdvancedRFAGC_A7408 = new AcpListField(0, this, "CnvPerAdvancedAdvancedRFAGC_A7408", AcgResources.ID_ADVANCEDRFAGC, LOVs.CnvPerAdvancedAdvancedRFAGC_A7408LovStrs);
            // DifferentiatedUserView picks which user level sees the field. Most fields here are
            // Expert, wideband data is Commercial, and LO injection is ProCare.
            this.cnvPerAdvancedAdvancedRFAGC_A7408.DifferentiatedUserView = DifferentiatedUserViewType.Expert;
            // DataTransferOrder places the field within the section's data transfer. The values
            // used here (60, 2, 6, 72, 63, 74) are not sequential, so keep each one as it is
            // rather than renumbering.
            this.cnvPerAdvancedAdvancedRFAGC_A7408.DataTransferOrder = 60;
            // Every boolean in this section defaults to false: flat audio, wideband data,
            // high-pass filter bypass, LO injection side and broadband protection.
            this.cnvPerAdvancedAnalogFlatAudio_A7443 = new AcpField<bool>(false, this, "CnvPerAdvancedAnalogFlatAudio_A7443", AcgResources.ID_ANALOGFLATAUDIO);
            this.cnvPerAdvancedAnalogFlatAudio_A7443.DifferentiatedUserView = DifferentiatedUserViewType.Expert;
            this.cnvPerAdvancedAnalogFlatAudio_A7443.DataTransferOrder = 2;
            this.cnvPerAdvancedAnalogWidebandData_A1994 = new AcpField<bool>(false, this, "CnvPerAdvancedAnalogWidebandData_A1994", AcgResources.ID_ANALOGWIDEBANDDATA);
            this.cnvPerAdvancedAnalogWidebandData_A1994.DifferentiatedUserView = DifferentiatedUserViewType.Commercial;
            this.cnvPerAdvancedAnalogWidebandData_A1994.DataTransferOrder = 6;
            this.cnvPerAdvancedDisableHighPassFilter_A7864 = new AcpField<bool>(false, this, "CnvPerAdvancedDisableHighPassFilter_A7864", AcgResources.ID_DISABLEHIGHPASSFILTER);
            this.cnvPerAdvancedDisableHighPassFilter_A7864.DifferentiatedUserView = DifferentiatedUserViewType.Expert;
            this.cnvPerAdvancedDisableHighPassFilter_A7864.DataTransferOrder = 72;
            this.cnvPerAdvancedSecondLOSideInjection_A9063 = new AcpField<bool>(false, this, "CnvPerAdvancedSecondLOSideInjection_A9063", AcgResources.ID_SECONDLOSIDEINJECTION);
            this.cnvPerAdvancedSecondLOSideInjection_A9063.DifferentiatedUserView = DifferentiatedUserViewType.ProCare;
            this.cnvPerAdvancedSecondLOSideInjection_A9063.DataTransferOrder = 63;
            this.cnvPerAdvanceBroadbandProtection = new AcpField<bool>(false, this, "CnvPerAdvanceBroadbandProtection", AcgResources.ID_CONVENTIONALPERSONALITYBROADBANDPROTECTION);
            this.cnvPerAdvanceBroadbandProtection.DifferentiatedUserView = DifferentiatedUserViewType.Expert;
            this.cnvPerAdvanceBroadbandProtection.DataTransferOrder = 74;
            // The section name, Id 10140 and UI name identify this section to the rest of the
            // program. The same values are repeated in Init(List<string>), so the two must stay in
            // step.
            this.FeatureSectionName = "Advanced";
            this.Id = 10140;
            this.UIName = AcgResources.ID_ADVANCED;
            // This is the section's own transfer order among sibling sections, separate from the
            // per-field orders above.
            this.DataTransferOrder = 1;
        }
        /// <summary>
        /// This overload rebuilds only selected fields. It does not attach constraints or
        /// dependencies. Those are set up in SetConstraints and SetupDependencies.
        /// </summary>
        public override void Init(List<string> producerFields)
        {
            // The per-field rebuild only happens during a drop operation with a non-null list. In
            // that case only the fields whose persisted names appear in producerFields are
            // recreated with their defaults; every other field keeps its current object and value.
            // Outside a drop, or when the list is null, no field is touched here.
            if (AppInfoManager.DropOperation && producerFields != null)
            {
                // The string matched here must stay identical to the name passed to the
                // AcpListField constructor below. If the two drift apart, a drop naming this field
                // silently leaves it unreset.
                if (producerFields.Contains("CnvPerAdvancedAdvancedRFAGC_A7408"))
                {
                    // This block repeats the construction in Init() exactly: default index 0,
                    // Expert view and transfer order 60. Any change to one copy must be made in
                    // the other too, or a dropped field will differ from a freshly built one.
                    this.cnvPerAdvancedAdvancedRFAGC_A7408 = new AcpListField(0, this, "CnvPerAdvancedAdvancedRFAGC_A7408", AcgResources.ID_ADVANCEDRFAGC, LOVs.CnvPerAdvancedAdvancedRFAGC_A7408LovStrs);
                    this.cnvPerAdvancedAdvancedRFAGC_A7408.DifferentiatedUserView = DifferentiatedUserViewType.Expert;
                    this.cnvPerAdvancedAdvancedRFAGC_A7408.DataTransferOrder = 60;
                }

                if (producerFields.Contains("CnvPerAdvancedAnalogFlatAudio_A7443"))
                {
                    this.cnvPerAdvancedAnalogFlatAudio_A7443 = new AcpField<bool>(false, this, "CnvPerAdvancedAnalogFlatAudio_A7443", AcgResources.ID_ANALOGFLATAUDIO);
                    this.cnvPerAdvancedAnalogFlatAudio_A7443.DifferentiatedUserView = DifferentiatedUserViewType.Expert;
                    this.cnvPerAdvancedAnalogFlatAudio_A7443.DataTransferOrder = 2;
                }

                if (producerFields.Contains("CnvPerAdvancedAnalogWidebandData_A1994"))
                {
                    this.cnvPerAdvancedAnalogWidebandData_A1994 = new AcpField<bool>(false, this, "CnvPerAdvancedAnalogWidebandData_A1994", AcgResources.ID_ANALOGWIDEBANDDATA);
                    this.cnvPerAdvancedAnalogWidebandData_A1994.DifferentiatedUserView = DifferentiatedUserViewType.Commercial;
                    this.cnvPerAdvancedAnalogWidebandData_A1994.DataTransferOrder = 6;
                }

                if (producerFields.Contains("CnvPerAdvancedDisableHighPassFilter_A7864"))
                {
                    this.cnvPerAdvancedDisableHighPassFilter_A7864 = new AcpField<bool>(false, this, "CnvPerAdvancedDisableHighPassFilter_A7864", AcgResources.ID_DISABLEHIGHPASSFILTER);
                    this.cnvPerAdvancedDisableHighPassFilter_A7864.DifferentiatedUserView = DifferentiatedUserViewType.Expert;
                    this.cnvPerAdvancedDisableHighPassFilter_A7864.DataTransferOrder = 72;
                }

                if (producerFields.Contains("CnvPerAdvancedSecondLOSideInjection_A9063"))
                {
                    this.cnvPerAdvancedSecondLOSideInjection_A9063 = new AcpField<bool>(false, this, "CnvPerAdvancedSecondLOSideInjection_A9063", AcgResources.ID_SECONDLOSIDEINJECTION);
                    this.cnvPerAdvancedSecondLOSideInjection_A9063.DifferentiatedUserView = DifferentiatedUserViewType.ProCare;
                    this.cnvPerAdvancedSecondLOSideInjection_A9063.DataTransferOrder = 63;
                }

                if (producerFields.Contains("CnvPerAdvanceBroadbandProtection"))
                {
                    this.cnvPerAdvanceBroadbandProtection = new AcpField<bool>(false, this, "CnvPerAdvanceBroadbandProtection", AcgResources.ID_CONVENTIONALPERSONALITYBROADBANDPROTECTION);
                    this.cnvPerAdvanceBroadbandProtection.DifferentiatedUserView = DifferentiatedUserViewType.Expert;
                    this.cnvPerAdvanceBroadbandProtection.DataTransferOrder = 74;
                }
            }
            // The section identity is assigned on every path, including when no field was
            // recreated, so a partial drop still leaves the section named and ordered.
            this.FeatureSectionName = "Advanced";
            this.Id = 10140;
            this.UIName = AcgResources.ID_ADVANCED;
            this.DataTransferOrder = 1;
        }
        /// <summary>
        /// There are no cross-section references to resolve here, because the DVRSWide section is
        /// fetched on each access through RefDVRSWide.
        /// </summary>
        public override void PopulateReferences() { }
        public override void DropReferences()
        {
        }
        /// <summary>
        /// This method attaches constraint delegates to each field, as follows. IsApplicable
        /// decides whether a field applies at all. IsValid checks a field's value. IsIndexValid
        /// checks which list entries are allowed.
        /// </summary>
        public override void SetConstraints()
        {
            this.cnvPerAdvancedAnalogFlatAudio_A7443.IsApplicable = ConventionalPersonalityConstraints.ConDVRSIsEnAndAnalogFlatAudioApp;
            // Flat audio must pass both rules: the DVRS-enabled rule and the rule that it is not on
            // together with analog wideband data.
            this.cnvPerAdvancedAnalogFlatAudio_A7443.IsValid = (self) => ConventionalPersonalityConstraints.ConDVRSIsEnAndAnalogFlatAudioValid(self) && ConventionalPersonalityConstraints.ConAnalogFlatIsDisabledOrAnalogwideIsDisabled(self);
            this.cnvPerAdvancedDisableHighPassFilter_A7864.IsApplicable = ConventionalPersonalityConstraints.ConAnalogFlatAudioIsEnabled;
            this.cnvPerAdvancedAnalogWidebandData_A1994.IsValid = ConventionalPersonalityConstraints.ConAnalogWidebandDataIsEnable;
            this.cnvPerAdvancedAnalogWidebandData_A1994.IsApplicable = ConventionalPersonalityConstraints.ConAdvancedAnalogWidebandDataApplicable;
            // The RF AGC setting is a list, so it is constrained per index and not with IsValid.
            // Entries rejected by the delegate are not valid choices.
            this.cnvPerAdvancedAdvancedRFAGC_A7408.IsIndexValid = ConventionalPersonalityConstraints.ConAdvancedRFAGCSmartOptionValid;
            // Broadband protection reuses the smart RF AGC applicability rule. It is tied to the
            // RF AGC selection rather than given its own rule.
            this.cnvPerAdvanceBroadbandProtection.IsApplicable = ConventionalPersonalityConstraints.ConAdvancedSmartRFAGCOptionApplicable;
            this.cnvPerAdvanceBroadbandProtection.IsValid = ConventionalPersonalityConstraints.ConAdvancedBroadbandProtectionValid;
        }

        /// <summary>
        /// The cast uses "as", so a parent that is not a ConventionalPersonality yields null. The
        /// first dereference below would then throw NullReferenceException, which makes that parent
        /// type a precondition of this method.
        /// </summary>
        public override void SetupDependencies()
        {
            // Dependencies are wired in this method rather than in Init() because they reach into
            // sibling sections, such as Secure and DVRSWide, through the parent.
            ConventionalPersonality objConventionalPersonality = this.Parent as ConventionalPersonality;
            //In RDM object secWideGeneralSecureOperation depends on cnvPerAdvancedAnalogWidebandData
            objConventionalPersonality.Secure.RefSecureWide.General.SecWideGeneralSecureOperation_A9067.AddDependentObject(this.cnvPerAdvancedAnalogWidebandData_A1994);
            objConventionalPersonality.Secure.RefRadioWide.Bluetooth.RadWideBluetoothBluetoothEnable_A37028.AddDependentObject(this.cnvPerAdvancedAnalogWidebandData_A1994);
            // When the DVRS hardware enable changes, flat audio is re-evaluated. This matches its
            // applicability and validity rules, which are named for the DVRS-enabled state.
            this.RefDVRSWide.General.RadErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911.AddDependentObject(this.cnvPerAdvancedAnalogFlatAudio_A7443);
            // The high-pass filter bypass depends on flat audio because its applicability rule is
            // ConAnalogFlatAudioIsEnabled. Without this link, toggling flat audio would leave the
            // bypass showing a stale applicable state.
            this.cnvPerAdvancedAnalogFlatAudio_A7443.AddDependentObject(this.cnvPerAdvancedDisableHighPassFilter_A7864);
            this.RefDVRSWide.General.RadErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911.AddDependentObject(this.cnvPerAdvancedAnalogWidebandData_A1994);
            // Wideband data also feeds the high-pass filter bypass, so a change to either audio
            // option re-evaluates it.
            this.cnvPerAdvancedAnalogWidebandData_A1994.AddDependentObject(this.cnvPerAdvancedDisableHighPassFilter_A7864);
            // This link runs from wideband data to secure operation, which is the reverse of the
            // one added at the top of this method. The two settings are therefore re-evaluated in
            // both directions.
            this.cnvPerAdvancedAnalogWidebandData_A1994.AddDependentObject(objConventionalPersonality.Secure.RefSecureWide.General.SecWideGeneralSecureOperation_A9067);
        }
        #endregion //Methods

        #region Properties


        public bool HasDiffs
        {
            // This is the section-level flag, as opposed to the per-field _HasDiffs flags exposed
            // by the *_HasDiffs properties below.
            get { return _HasDiffs; }
        }

        /// <summary>
        /// 
        /// @Specifies the Advanced RF AGC setting in the current conventional personality.
        ///High Gain - Enables high gain mode of the receiver gain stage.
        ///Low Gain - Enables low gain mode of the receiver gain stage.
        ///Mid Mode - Enables mid on some FAs and high or low on others within the range
        ///of 1 - 32 channels. This setting helps when receiving weak signals during close talk.
        ///WARNING!! High gain is not recommended because it may inhibit receive operation.
        ///@
        /// </summary>
        public int CnvPerAdvancedAdvancedRFAGC_A7408Value
        {
            // The raw value is the list index of the selection.
            // CnvPerAdvancedAdvancedRFAGC_A7408_UIValue exposes the same selection as display
            // text.
            get { return cnvPerAdvancedAdvancedRFAGC_A7408.Value; }
            set { cnvPerAdvancedAdvancedRFAGC_A7408.Value = value; }
        }

        /// <summary>
        /// 
        /// @Specifies the Advanced RF AGC setting in the current conventional personality.
        ///High Gain - Enables high gain mode of the receiver gain stage.
        ///Low Gain - Enables low gain mode of the receiver gain stage.
        ///Mid Mode - Enables mid on some FAs and high or low on others within the range
        ///of 1 - 32 channels. This setting helps when receiving weak signals during close talk.
        ///WARNING!! High gain is not recommended because it may inhibit receive operation.
        ///@
        /// </summary>
        public string CnvPerAdvancedAdvancedRFAGC_A7408_UIValue
        {
            // This is the text form of the same selection as
            // CnvPerAdvancedAdvancedRFAGC_A7408Value, so setting either one changes the stored
            // choice.
            get { return cnvPerAdvancedAdvancedRFAGC_A7408.UIValue; }
            set { cnvPerAdvancedAdvancedRFAGC_A7408.UIValue = value; }
        }

        /// <summary>
        /// 
        /// @Specifies the Advanced RF AGC setting in the current conventional personality.
        ///High Gain - Enables high gain mode of the receiver gain stage.
        ///Low Gain - Enables low gain mode of the receiver gain stage.
        ///Mid Mode - Enables mid on some FAs and high or low on others within the range
        ///of 1 - 32 channels. This setting helps when receiving weak signals during close talk.
        ///WARNING!! High gain is not recommended because it may inhibit receive operation.
        ///@
        /// </summary>
        public AcpListField CnvPerAdvancedAdvancedRFAGC_A7408
        {
            // This exposes the field object itself, so callers can wire dependencies or
            // constraints on it, as SetupDependencies does for other fields.
            get { return cnvPerAdvancedAdvancedRFAGC_A7408; }
        }

        /// <summary>
        /// 
        /// @Specifies the Advanced RF AGC setting in the current conventional personality.
        ///High Gain - Enables high gain mode of the receiver gain stage.
        ///Low Gain - Enables low gain mode of the receiver gain stage.
        ///Mid Mode - Enables mid on some FAs and high or low on others within the range
        ///of 1 - 32 channels. This setting helps when receiving weak signals during close talk.
        ///WARNING!! High gain is not recommended because it may inhibit receive operation.
        ///@
        /// </summary>
        public bool CnvPerAdvancedAdvancedRFAGC_A7408_Applicable
        {
            // Applicable is normally driven by the constraint delegates. A value set here may be
            // replaced when they are next evaluated.
            get { return cnvPerAdvancedAdvancedRFAGC_A7408.Applicable; }
            set { cnvPerAdvancedAdvancedRFAGC_A7408.Applicable = value; }
        }

        /// <summary>
        /// 
        /// @Specifies the Advanced RF AGC setting in the current conventional personality.
        ///High Gain - Enables high gain mode of the receiver gain stage.
        ///Low Gain - Enables low gain mode of the receiver gain stage.
        ///Mid Mode - Enables mid on some FAs and high or low on others within the range
        ///of 1 - 32 channels. This setting helps when receiving weak signals during close talk.
        ///WARNING!! High gain is not recommended because it may inhibit receive operation.
        ///@
        /// </summary>
        public bool CnvPerAdvancedAdvancedRFAGC_A7408_Valid
        {
            get { return cnvPerAdvancedAdvancedRFAGC_A7408.Valid; }
            set { cnvPerAdvancedAdvancedRFAGC_A7408.Valid = value; }
        }

        /// <summary>
        /// 
        /// @Specifies the Advanced RF AGC setting in the current conventional personality.
        ///High Gain - Enables high gain mode of the receiver gain stage.
        ///Low Gain - Enables low gain mode of the receiver gain stage.
        ///Mid Mode - Enables mid on some FAs and high or low on others within the range
        ///of 1 - 32 channels. This setting helps when receiving weak signals during close talk.
        ///WARNING!! High gain is not recommended because it may inhibit receive operation.
        ///@
        /// </summary>
        public bool CnvPerAdvancedAdvancedRFAGC_A7408_Visible
        {
            get { return cnvPerAdvancedAdvancedRFAGC_A7408.Visible; }
            set { cnvPerAdvancedAdvancedRFAGC_A7408.Visible = value; }
        }

        /// <summary>
        /// 
        /// @Specifies the Advanced RF AGC setting in the current conventional personality.
        ///High Gain - Enables high gain mode of the receiver gain stage.
        ///Low Gain - Enables low gain mode of the receiver gain stage.
        ///Mid Mode - Enables mid on some FAs and high or low on others within the range
        ///of 1 - 32 channels. This setting helps when receiving weak signals during close talk.
        ///WARNING!! High gain is not recommended because it may inhibit receive operation.
        ///@
        /// </summary>
        public bool CnvPerAdvancedAdvancedRFAGC_A7408_Editable
        {
            get { return cnvPerAdvancedAdvancedRFAGC_A7408.Editable; }
            set { cnvPerAdvancedAdvancedRFAGC_A7408.Editable = value; }
        }

        /// <summary>
        /// 
        /// @Specifies the Advanced RF AGC setting in the current conventional personality.
        ///High Gain - Enables high gain mode of the receiver gain stage.
        ///Low Gain - Enables low gain mode of the receiver gain stage.
        ///Mid Mode - Enables mid on some FAs and high or low on others within the range
        ///of 1 - 32 channels. This setting helps when receiving weak signals during close talk.
        ///WARNING!! High gain is not recommended because it may inhibit receive operation.
        ///@
        /// </summary>
        internal string CnvPerAdvancedAdvancedRFAGC_A7408_UILabel
        {
            get { return cnvPerAdvancedAdvancedRFAGC_A7408.UIName; }
        }

        /// <summary>
        /// 
        /// @Specifies the Advanced RF AGC setting in the current conventional personality.
        ///High Gain - Enables high gain mode of the receiver gain stage.
        ///Low Gain - Enables low gain mode of the receiver gain stage.
        ///Mid Mode - Enables mid on some FAs and high or low on others within the range
        ///of 1 - 32 channels. This setting helps when receiving weak signals during close talk.
        ///WARNING!! High gain is not recommended because it may inhibit receive operation.
        ///@
        /// </summary>
        internal bool CnvPerAdvancedAdvancedRFAGC_A7408_HiddenStatic
        {
            // HiddenStatic and HiddenDynamic are separate flags, so setting one leaves the other
            // as it is.
            get { return cnvPerAdvancedAdvancedRFAGC_A7408.HiddenStatic; }
            set { cnvPerAdvancedAdvancedRFAGC_A7408.HiddenStatic = value; }
        }

        /// <summary>
        /// 
        /// @Specifies the Advanced RF AGC setting in the current conventional personality.
        ///High Gain - Enables high gain mode of the receiver gain stage.
        ///Low Gain - Enables low gain mode of the receiver gain stage.
        ///Mid Mode - Enables mid on some FAs and high or low on others within the range
        ///of 1 - 32 channels. This setting helps when receiving weak signals during close talk.
        ///WARNING!! High gain is not recommended because it may inhibit receive operation.
        ///@
        /// </summary>
        internal bool CnvPerAdvancedAdvancedRFAGC_A7408_HiddenDynamic
        {
            get { return cnvPerAdvancedAdvancedRFAGC_A7408.HiddenDynamic; }
            set { cnvPerAdvancedAdvancedRFAGC_A7408.HiddenDynamic = value; }
        }

        /// <summary>
        /// 
        /// @Specifies the Advanced RF AGC setting in the current conventional personality.
        ///High Gain - Enables high gain mode of the receiver gain stage.
        ///Low Gain - Enables low gain mode of the receiver gain stage.
        ///Mid Mode - Enables mid on some FAs and high or low on others within the range
        ///of 1 - 32 channels. This setting helps when receiving weak signals during close talk.
        ///WARNING!! High gain is not recommended because it may inhibit receive operation.
        ///@
        /// </summary>
        public bool CnvPerAdvancedAdvancedRFAGC_A7408_HasDiffs
        {
            // This reports whether this one field differs, while HasDiffs reports for the whole
            // section.
            get { return cnvPerAdvancedAdvancedRFAGC_A7408._HasDiffs; }
        }


        /// <summary>
        /// 
        /// @Specifies if the Analog Flat Audio option is disabled or enabled for the current personality.
        ///FM Deviation based squelch bypasses any CTCSS/DCS/High Pass filters and the de-emphasis filter
        ///in the Conventional Audio Receive Path.
        ///@
        /// </summary>
        public bool CnvPerAdvancedAnalogFlatAudio_A7443Value
        {
            get { return cnvPerAdvancedAnalogFlatAudio_A7443.Value; }
            set { cnvPerAdvancedAnalogFlatAudio_A7443.Value = value; }
        }

        /// <summary>
        /// 
        /// @Specifies if the Analog Flat Audio option is disabled or enabled for the current personality.
        ///FM Deviation based squelch bypasses any CTCSS/DCS/High Pass filters and the de-emphasis filter
        ///in the Conventional Audio Receive Path.
        ///@
        /// </summary>
        public AcpField<bool> CnvPerAdvancedAnalogFlatAudio_A7443
        {
            get { return cnvPerAdvancedAnalogFlatAudio_A7443; }
        }

        /// <summary>
        /// 
        /// @Specifies if the Analog Flat Audio option is disabled or enabled for the current personality.
        ///FM Deviation based squelch bypasses any CTCSS/DCS/High Pass filters and the de-emphasis filter
        ///in the Conventional Audio Receive Path.
        ///@
        /// </summary>
        public bool CnvPerAdvancedAnalogFlatAudio_A7443_UIValue
        {
            // For boolean fields there is no separate display form, so UIValue reads and writes
            // the same Value as the matching Value property.
            get { return cnvPerAdvancedAnalogFlatAudio_A7443.Value; }
            set { cnvPerAdvancedAnalogFlatAudio_A7443.Value = value; }
        }

        /// <summary>
        /// 
        /// @Specifies if the Analog Flat Audio option is disabled or enabled for the current personality.
        ///FM Deviation based squelch bypasses any CTCSS/DCS/High Pass filters and the de-emphasis filter
        ///in the Conventional Audio Receive Path.
        ///@
        /// </summary>
        public bool CnvPerAdvancedAnalogFlatAudio_A7443_Applicable
        {
            get { return cnvPerAdvancedAnalogFlatAudio_A7443.Applicable; }
            set { cnvPerAdvancedAnalogFlatAudio_A7443.Applicable = value; }
        }

        /// <summary>
        /// 
        /// @Specifies if the Analog Flat Audio option is disabled or enabled for the current personality.
        ///FM Deviation based squelch bypasses any CTCSS/DCS/High Pass filters and the de-emphasis filter
        ///in the Conventional Audio Receive Path.
        ///@
        /// </summary>
        public bool CnvPerAdvancedAnalogFlatAudio_A7443_Valid
        {
            get { return cnvPerAdvancedAnalogFlatAudio_A7443.Valid; }
            set { cnvPerAdvancedAnalogFlatAudio_A7443.Valid = value; }
        }

        /// <summary>
        /// 
        /// @Specifies if the Analog Flat Audio option is disabled or enabled for the current personality.
        ///FM Deviation based squelch bypasses any CTCSS/DCS/High Pass filters and the de-emphasis filter
        ///in the Conventional Audio Receive Path.
        ///@
        /// </summary>
        public bool CnvPerAdvancedAnalogFlatAudio_A7443_Visible
        {
            get { return cnvPerAdvancedAnalogFlatAudio_A7443.Visible; }
            set { cnvPerAdvancedAnalogFlatAudio_A7443.Visible = value; }
        }

        /// <summary>
        /// 
        /// @Specifies if the Analog Flat Audio option is disabled or enabled for the current personality.
        ///FM Deviation based squelch bypasses any CTCSS/DCS/High Pass filters and the de-emphasis filter
        ///in the Conventional Audio Receive Path.
        ///@
        /// </summary>
        public bool CnvPerAdvancedAnalogFlatAudio_A7443_Editable
        {
            get { return cnvPerAdvancedAnalogFlatAudio_A7443.Editable; }
            set { cnvPerAdvancedAnalogFlatAudio_A7443.Editable = value; }
        }

        /// <summary>
        /// 
        /// @Specifies if the Analog Flat Audio option is disabled or enabled for the current personality.
        ///FM Deviation based squelch bypasses any CTCSS/DCS/High Pass filters and the de-emphasis filter
        ///in the Conventional Audio Receive Path.
        ///@
        /// </summary>
        internal string CnvPerAdvancedAnalogFlatAudio_A7443_UILabel
        {
            get { return cnvPerAdvancedAnalogFlatAudio_A7443.UIName; }
        }

        /// <summary>
        /// 
        /// @Specifies if the Analog Flat Audio option is disabled or enabled for the current personality.
        ///FM Deviation based squelch bypasses any CTCSS/DCS/High Pass filters and the de-emphasis filter
        ///in the Conventional Audio Receive Path.
        ///@
        /// </summary>
        internal bool CnvPerAdvancedAnalogFlatAudio_A7443_HiddenStatic
        {
            get { return cnvPerAdvancedAnalogFlatAudio_A7443.HiddenStatic; }
            set { cnvPerAdvancedAnalogFlatAudio_A7443.HiddenStatic = value; }
        }

        /// <summary>
        /// 
        /// @Specifies if the Analog Flat Audio option is disabled or enabled for the current personality.
        ///FM Deviation based squelch bypasses any CTCSS/DCS/High Pass filters and the de-emphasis filter
        ///in the Conventional Audio Receive Path.
        ///@
        /// </summary>
        internal bool CnvPerAdvancedAnalogFlatAudio_A7443_HiddenDynamic
        {
            get { return cnvPerAdvancedAnalogFlatAudio_A7443.HiddenDynamic; }
            set { cnvPerAdvancedAnalogFlatAudio_A7443.HiddenDynamic = value; }
        }

        /// <summary>
        /// 
        /// @Specifies if the Analog Flat Audio option is disabled or enabled for the current personality.
        ///FM Deviation based squelch bypasses any CTCSS/DCS/High Pass filters and the de-emphasis filter
        ///in the Conventional Audio Receive Path.
        ///@
        /// </summary>
        public bool CnvPerAdvancedAnalogFlatAudio_A7443_HasDiffs
        {
            get { return cnvPerAdvancedAnalogFlatAudio_A7443._HasDiffs; }
        }


        /// <summary>
        /// 
        /// @This Analog wideband data option is configurable
        ///@
        /// </summary>
        public bool CnvPerAdvancedAnalogWidebandData_A1994Value
        {
            get { return cnvPerAdvancedAnalogWidebandData_A1994.Value; }
            set { cnvPerAdvancedAnalogWidebandData_A1994.Value = value; }
        }

        /// <summary>
        /// 
        /// @This Analog wideband data option is configurable
        ///@
        /// </summary>
        public AcpField<bool> CnvPerAdvancedAnalogWidebandData_A1994
        {
            get { return cnvPerAdvancedAnalogWidebandData_A1994; }
        }

        /// <summary>
        /// 
        /// @This Analog wideband data option is configurable
        ///@
        /// </summary>
        public bool CnvPerAdvancedAnalogWidebandData_A1994_UIValue
        {
            // This is an alias for CnvPerAdvancedAnalogWidebandData_A1994Value, because a boolean
            // has no separate display form.
            get { return cnvPerAdvancedAnalogWidebandData_A1994.Value; }
            set { cnvPerAdvancedAnalogWidebandData_A1994.Value = value; }
        }

        /// <summary>
        /// 
        /// @This Analog wideband data option is configurable
        ///@
        /// </summary>
        public bool CnvPerAdvancedAnalogWidebandData_A1994_Applicable
        {
            get { return cnvPerAdvancedAnalogWidebandData_A1994.Applicable; }
            set { cnvPerAdvancedAnalogWidebandData_A1994.Applicable = value; }
        }

        /// <summary>
        /// 
        /// @This Analog wideband data option is configurable
        ///@
        /// </summary>
        public bool CnvPerAdvancedAnalogWidebandData_A1994_Valid
        {
            get { return cnvPerAdvancedAnalogWidebandData_A1994.Valid; }
            set { cnvPerAdvancedAnalogWidebandData_A1994.Valid = value; }
        }

        /// <summary>
        /// 
        /// @This Analog wideband data option is configurable
        ///@
        /// </summary>
        public bool CnvPerAdvancedAnalogWidebandData_A1994_Visible
        {
            get { return cnvPerAdvancedAnalogWidebandData_A1994.Visible; }
            set { cnvPerAdvancedAnalogWidebandData_A1994.Visible = value; }
        }

        /// <summary>
        /// 
        /// @This Analog wideband data option is configurable
        ///@
        /// </summary>
        public bool CnvPerAdvancedAnalogWidebandData_A1994_Editable
        {
            get { return cnvPerAdvancedAnalogWidebandData_A1994.Editable; }
            set { cnvPerAdvancedAnalogWidebandData_A1994.Editable = value; }
        }

        /// <summary>
        /// 
        /// @This Analog wideband data option is configurable
        ///@
        /// </summary>
        internal string CnvPerAdvancedAnalogWidebandData_A1994_UILabel
        {
            get { return cnvPerAdvancedAnalogWidebandData_A1994.UIName; }
        }

        /// <summary>
        /// 
        /// @This Analog wideband data option is configurable
        ///@
        /// </summary>
        internal bool CnvPerAdvancedAnalogWidebandData_A1994_HiddenStatic
        {
            get { return cnvPerAdvancedAnalogWidebandData_A1994.HiddenStatic; }
            set { cnvPerAdvancedAnalogWidebandData_A1994.HiddenStatic = value; }
        }

        /// <summary>
        /// 
        /// @This Analog wideband data option is configurable
        ///@
        /// </summary>
        internal bool CnvPerAdvancedAnalogWidebandData_A1994_HiddenDynamic
        {
            get { return cnvPerAdvancedAnalogWidebandData_A1994.HiddenDynamic; }
            set { cnvPerAdvancedAnalogWidebandData_A1994.HiddenDynamic = value; }
        }

        /// <summary>
        /// 
        /// @This Analog wideband data option is configurable
        ///@
        /// </summary>
        public bool CnvPerAdvancedAnalogWidebandData_A1994_HasDiffs
        {
            get { return cnvPerAdvancedAnalogWidebandData_A1994._HasDiffs; }
        }


        /// <summary>
        /// 
        /// @Specifies if the high pass filter should be disabled. When the High Pass Filter is disabled,
        ///the channel is unable to decode CTCSS/DCS signaling, since the tones are below the standard frequency
        ///range of the High Pass Filter.
        ///@
        /// </summary>
        public bool CnvPerAdvancedDisableHighPassFilter_A7864Value
        {
            get { return cnvPerAdvancedDisableHighPassFilter_A7864.Value; }
            set { cnvPerAdvancedDisableHighPassFilter_A7864.Value = value; }
        }

        /// <summary>
        /// 
        /// @Specifies if the high pass filter should be disabled. When the High Pass Filter is disabled,
        ///the channel is unable to decode CTCSS/DCS signaling, since the tones are below the standard frequency
        ///range of the High Pass Filter.
        ///@
        /// </summary>
        public AcpField<bool> CnvPerAdvancedDisableHighPassFilter_A7864
        {
            get { return cnvPerAdvancedDisableHighPassFilter_A7864; }
        }

        /// <summary>
        /// 
        /// @Specifies if the high pass filter should be disabled. When the High Pass Filter is disabled,
        ///the channel is unable to decode CTCSS/DCS signaling, since the tones are below the standard frequency
        ///range of the High Pass Filter.
        ///@
        /// </summary>
        public bool CnvPerAdvancedDisableHighPassFilter_A7864_UIValue
        {
            // This is an alias for the same stored boolean. True means the filter is bypassed.
            get { return cnvPerAdvancedDisableHighPassFilter_A7864.Value; }
            set { cnvPerAdvancedDisableHighPassFilter_A7864.Value = value; }
        }

        /// <summary>
        /// 
        /// @Specifies if the high pass filter should be disabled. When the High Pass Filter is disabled,
        ///the channel is unable to decode CTCSS/DCS signaling, since the tones are below the standard frequency
        ///range of the High Pass Filter.
        ///@
        /// </summary>
        public bool CnvPerAdvancedDisableHighPassFilter_A7864_Applicable
        {
            get { return cnvPerAdvancedDisableHighPassFilter_A7864.Applicable; }
            set { cnvPerAdvancedDisableHighPassFilter_A7864.Applicable = value; }
        }

        /// <summary>
        /// 
        /// @Specifies if the high pass filter should be disabled. When the High Pass Filter is disabled,
        ///the channel is unable to decode CTCSS/DCS signaling, since the tones are below the standard frequency
        ///range of the High Pass Filter.
        ///@
        /// </summary>
        public bool CnvPerAdvancedDisableHighPassFilter_A7864_Valid
        {
            get { return cnvPerAdvancedDisableHighPassFilter_A7864.Valid; }
            set { cnvPerAdvancedDisableHighPassFilter_A7864.Valid = value; }
        }

        /// <summary>
        /// 
        /// @Specifies if the high pass filter should be disabled. When the High Pass Filter is disabled,
        ///the channel is unable to decode CTCSS/DCS signaling, since the tones are below the standard frequency
        ///range of the High Pass Filter.
        ///@
        /// </summary>
        public bool CnvPerAdvancedDisableHighPassFilter_A7864_Visible
        {
            get { return cnvPerAdvancedDisableHighPassFilter_A7864.Visible; }
            set { cnvPerAdvancedDisableHighPassFilter_A7864.Visible = value; }
        }

        /// <summary>
        /// 
        /// @Specifies if the high pass filter should be disabled. When the High Pass Filter is disabled,
        ///the channel is unable to decode CTCSS/DCS signaling, since the tones are below the standard frequency
        ///range of the High Pass Filter.
        ///@
        /// </summary>
        public bool CnvPerAdvancedDisableHighPassFilter_A7864_Editable
        {
            get { return cnvPerAdvancedDisableHighPassFilter_A7864.Editable; }
            set { cnvPerAdvancedDisableHighPassFilter_A7864.Editable = value; }
        }

        /// <summary>
        /// 
        /// @Specifies if the high pass filter should be disabled. When the High Pass Filter is disabled,
        ///the channel is unable to decode CTCSS/DCS signaling, since the tones are below the standard frequency
        ///range of the High Pass Filter.
        ///@
        /// </summary>
        internal string CnvPerAdvancedDisableHighPassFilter_A7864_UILabel
        {
            get { return cnvPerAdvancedDisableHighPassFilter_A7864.UIName; }
        }

        /// <summary>
        /// 
        /// @Specifies if the high pass filter should be disabled. When the High Pass Filter is disabled,
        ///the channel is unable to decode CTCSS/DCS signaling, since the tones are below the standard frequency
        ///range of the High Pass Filter.
        ///@
        /// </summary>
        internal bool CnvPerAdvancedDisableHighPassFilter_A7864_HiddenStatic
        {
            get { return cnvPerAdvancedDisableHighPassFilter_A7864.HiddenStatic; }
            set { cnvPerAdvancedDisableHighPassFilter_A7864.HiddenStatic = value; }
        }

        /// <summary>
        /// 
        /// @Specifies if the high pass filter should be disabled. When the High Pass Filter is disabled,
        ///the channel is unable to decode CTCSS/DCS signaling, since the tones are below the standard frequency
        ///range of the High Pass Filter.
        ///@
        /// </summary>
        internal bool CnvPerAdvancedDisableHighPassFilter_A7864_HiddenDynamic
        {
            get { return cnvPerAdvancedDisableHighPassFilter_A7864.HiddenDynamic; }
            set { cnvPerAdvancedDisableHighPassFilter_A7864.HiddenDynamic = value; }
        }

        /// <summary>
        /// 
        /// @Specifies if the high pass filter should be disabled. When the High Pass Filter is disabled,
        ///the channel is unable to decode CTCSS/DCS signaling, since the tones are below the standard frequency
        ///range of the High Pass Filter.
        ///@
        /// </summary>
        public bool CnvPerAdvancedDisableHighPassFilter_A7864_HasDiffs
        {
            get { return cnvPerAdvancedDisableHighPassFilter_A7864._HasDiffs; }
        }


        /// <summary>
        /// 
        /// @Selects per channel 1st/2nd LO from a low/high side or high/low side injection for receive.
        ///@
        /// </summary>
        public bool CnvPerAdvancedSecondLOSideInjection_A9063Value
        {
            get { return cnvPerAdvancedSecondLOSideInjection_A9063.Value; }
            set { cnvPerAdvancedSecondLOSideInjection_A9063.Value = value; }
        }

        /// <summary>
        /// 
        /// @Selects per channel 1st/2nd LO from a low/high side or high/low side injection for receive.
        ///@
        /// </summary>
        public AcpField<bool> CnvPerAdvancedSecondLOSideInjection_A9063
        {
            get { return cnvPerAdvancedSecondLOSideInjection_A9063; }
        }

        /// <summary>
        /// 
        /// @Selects per channel 1st/2nd LO from a low/high side or high/low side injection for receive.
        ///@
        /// </summary>
        public bool CnvPerAdvancedSecondLOSideInjection_A9063_UIValue
        {
            // This is an alias for the same boolean. Only false is given as the default in Init().
            get { return cnvPerAdvancedSecondLOSideInjection_A9063.Value; }
            set { cnvPerAdvancedSecondLOSideInjection_A9063.Value = value; }
        }

        /// <summary>
        /// 
        /// @Selects per channel 1st/2nd LO from a low/high side or high/low side injection for receive.
        ///@
        /// </summary>
        public bool CnvPerAdvancedSecondLOSideInjection_A9063_Applicable
        {
            get { return cnvPerAdvancedSecondLOSideInjection_A9063.Applicable; }
            set { cnvPerAdvancedSecondLOSideInjection_A9063.Applicable = value; }
        }

        /// <summary>
        /// 
        /// @Selects per channel 1st/2nd LO from a low/high side or high/low side injection for receive.
        ///@
        /// </summary>
        public bool CnvPerAdvancedSecondLOSideInjection_A9063_Valid
        {
            get { return cnvPerAdvancedSecondLOSideInjection_A9063.Valid; }
            set { cnvPerAdvancedSecondLOSideInjection_A9063.Valid = value; }
        }

        /// <summary>
        /// 
        /// @Selects per channel 1st/2nd LO from a low/high side or high/low side injection for receive.
        ///@
        /// </summary>
        public bool CnvPerAdvancedSecondLOSideInjection_A9063_Visible
        {
            get { return cnvPerAdvancedSecondLOSideInjection_A9063.Visible; }
            set { cnvPerAdvancedSecondLOSideInjection_A9063.Visible = value; }
        }

        /// <summary>
        /// 
        /// @Selects per channel 1st/2nd LO from a low/high side or high/low side injection for receive.
        ///@
        /// </summary>
        public bool CnvPerAdvancedSecondLOSideInjection_A9063_Editable
        {
            get { return cnvPerAdvancedSecondLOSideInjection_A9063.Editable; }
            set { cnvPerAdvancedSecondLOSideInjection_A9063.Editable = value; }
        }

        /// <summary>
        /// 
        /// @Selects per channel 1st/2nd LO from a low/high side or high/low side injection for receive.
        ///@
        /// </summary>
        internal string CnvPerAdvancedSecondLOSideInjection_A9063_UILabel
        {
            get { return cnvPerAdvancedSecondLOSideInjection_A9063.UIName; }
        }

        /// <summary>
        /// 
        /// @Selects per channel 1st/2nd LO from a low/high side or high/low side injection for receive.
        ///@
        /// </summary>
        internal bool CnvPerAdvancedSecondLOSideInjection_A9063_HiddenStatic
        {
            get { return cnvPerAdvancedSecondLOSideInjection_A9063.HiddenStatic; }
            set { cnvPerAdvancedSecondLOSideInjection_A9063.HiddenStatic = value; }
        }

        /// <summary>
        /// 
        /// @Selects per channel 1st/2nd LO from a low/high side or high/low side injection for receive.
        ///@
        /// </summary>
        internal bool CnvPerAdvancedSecondLOSideInjection_A9063_HiddenDynamic
        {
            get { return cnvPerAdvancedSecondLOSideInjection_A9063.HiddenDynamic; }
            set { cnvPerAdvancedSecondLOSideInjection_A9063.HiddenDynamic = value; }
        }

        /// <summary>
        /// 
        /// @Selects per channel 1st/2nd LO from a low/high side or high/low side injection for receive.
        ///@
        /// </summary>
        public bool CnvPerAdvancedSecondLOSideInjection_A9063_HasDiffs
        {
            get { return cnvPerAdvancedSecondLOSideInjection_A9063._HasDiffs; }
        }


        /// <summary>
        /// 
        /// @Specifies whether to enable broadband protection in conventional modes.
        ///If disabled, broadband desens may occur. Users will need to monitor any changing environments
        ///to ensure that the radio behaves as desired. If enabled, the RF gain will adjust accordingly as broadband
        ///signal levels increase. May Required to Secure.
        ///@
        /// </summary>
        public bool CnvPerAdvanceBroadbandProtectionValue
        {
            get { return cnvPerAdvanceBroadbandProtection.Value; }
            set { cnvPerAdvanceBroadbandProtection.Value = value; }
        }

        /// <summary>
        /// 
        /// @Specifies whether to enable broadband protection in conventional modes.
        ///If disabled, broadband desens may occur. Users will need to monitor any changing environments
        ///to ensure that the radio behaves as desired. If enabled, the RF gain will adjust accordingly as broadband
        ///signal levels increase. May Required to Secure.
        ///@
        /// </summary>
        public AcpField<bool> CnvPerAdvanceBroadbandProtection
        {
            get { return cnvPerAdvanceBroadbandProtection; }
        }

        /// <summary>
        /// 
        /// @Specifies whether to enable broadband protection in conventional modes.
        ///If disabled, broadband desens may occur. Users will need to monitor any changing environments
        ///to ensure that the radio behaves as desired. If enabled, the RF gain will adjust accordingly as broadband
        ///signal levels increase. May Required to Secure.
        ///@
        /// </summary>
        public bool CnvPerAdvanceBroadbandProtection_UIValue
        {
            // This is an alias for CnvPerAdvanceBroadbandProtectionValue. Its applicability
            // follows the smart RF AGC rule set in SetConstraints.
            get { return cnvPerAdvanceBroadbandProtection.Value; }
            set { cnvPerAdvanceBroadbandProtection.Value = value; }
        }

        /// <summary>
        /// 
        /// @Specifies whether to enable broadband protection in conventional modes.
        ///If disabled, broadband desens may occur. Users will need to monitor any changing environments
        ///to ensure that the radio behaves as desired. If enabled, the RF gain will adjust accordingly as broadband
        ///signal levels increase. May Required to Secure.
        ///@
        /// </summary>
        public bool CnvPerAdvanceBroadbandProtection_Applicable
        {
            get { return cnvPerAdvanceBroadbandProtection.Applicable; }
            set { cnvPerAdvanceBroadbandProtection.Applicable = value; }
        }

        /// <summary>
        /// 
        /// @Specifies whether to enable broadband protection in conventional modes.
        ///If disabled, broadband desens may occur. Users will need to monitor any changing environments
        ///to ensure that the radio behaves as desired. If enabled, the RF gain will adjust accordingly as broadband
        ///signal levels increase. May Required to Secure.
        ///@
        /// </summary>
        public bool CnvPerAdvanceBroadbandProtection_Valid
        {
            get { return cnvPerAdvanceBroadbandProtection.Valid; }
            set { cnvPerAdvanceBroadbandProtection.Valid = value; }
        }

        /// <summary>
        /// 
        /// @Specifies whether to enable broadband protection in conventional modes.
        ///If disabled, broadband desens may occur. Users will need to monitor any changing environments
        ///to ensure that the radio behaves as desired. If enabled, the RF gain will adjust accordingly as broadband
        ///signal levels increase. May Required to Secure.
        ///@
        /// </summary>
        public bool CnvPerAdvanceBroadbandProtection_Visible
        {
            get { return cnvPerAdvanceBroadbandProtection.Visible; }
            set { cnvPerAdvanceBroadbandProtection.Visible = value; }
        }

        /// <summary>
        /// 
        /// @Specifies whether to enable broadband protection in conventional modes.
        ///If disabled, broadband desens may occur. Users will need to monitor any changing environments
        ///to ensure that the radio behaves as desired. If enabled, the RF gain will adjust accordingly as broadband
        ///signal levels increase. May Required to Secure.
        ///@
        /// </summary>
        public bool CnvPerAdvanceBroadbandProtection_Editable
        {
            get { return cnvPerAdvanceBroadbandProtection.Editable; }
            set { cnvPerAdvanceBroadbandProtection.Editable = value; }
        }

        /// <summary>
        /// 
        /// @Specifies whether to enable broadband protection in conventional modes.
        ///If disabled, broadband desens may occur. Users will need to monitor any changing environments
        ///to ensure that the radio behaves as desired. If enabled, the RF gain will adjust accordingly as broadband
        ///signal levels increase. May Required to Secure.
        ///@
        /// </summary>
        internal string CnvPerAdvanceBroadbandProtection_UILabel
        {
            get { return cnvPerAdvanceBroadbandProtection.UIName; }
        }

        /// <summary>
        /// 
        /// @Specifies whether to enable broadband protection in conventional modes.
        ///If disabled, broadband desens may occur. Users will need to monitor any changing environments
        ///to ensure that the radio behaves as desired. If enabled, the RF gain will adjust accordingly as broadband
        ///signal levels increase. May Required to Secure.
        ///@
        /// </summary>
        internal bool CnvPerAdvanceBroadbandProtection_HiddenStatic
        {
            get { return cnvPerAdvanceBroadbandProtection.HiddenStatic; }
            set { cnvPerAdvanceBroadbandProtection.HiddenStatic = value; }
        }

        /// <summary>
        /// 
        /// @Specifies whether to enable broadband protection in conventional modes.
        ///If disabled, broadband desens may occur. Users will need to monitor any changing environments
        ///to ensure that the radio behaves as desired. If enabled, the RF gain will adjust accordingly as broadband
        ///signal levels increase. May Required to Secure.
        ///@
        /// </summary>
        internal bool CnvPerAdvanceBroadbandProtection_HiddenDynamic
        {
            get { return cnvPerAdvanceBroadbandProtection.HiddenDynamic; }
            set { cnvPerAdvanceBroadbandProtection.HiddenDynamic = value; }
        }

        /// <summary>
        /// 
        /// @Specifies whether to enable broadband protection in conventional modes.
        ///If disabled, broadband desens may occur. Users will need to monitor any changing environments
        ///to ensure that the radio behaves as desired. If enabled, the RF gain will adjust accordingly as broadband
        ///signal levels increase. May Required to Secure.
        ///@
        /// </summary>
        public bool CnvPerAdvanceBroadbandProtection_HasDiffs
        {
            get { return cnvPerAdvanceBroadbandProtection._HasDiffs; }
        }

        //Reference  fields
        /// <summary>
        /// 
        /// @DigitalVehicularRepeaterSystem(DVRS) Wide structure section
        /// @
        /// </summary>        
        public Pritatro.MackinawCPS.CoreFeatures.DVRSWide.DVRSWide RefDVRSWide
        {
            // This looks up feature 4142 on every access and takes its first entry. An empty
            // result throws on [0]. A first entry that is not a DVRSWide yields null, and that
            // null then fails in callers such as SetupDependencies.
            get { return SeldeTro.FeatureManager.GetFeature(4142)[0] as Pritatro.MackinawCPS.CoreFeatures.DVRSWide.DVRSWide; }
        }


        #endregion //Properties

        #region Internal Functions

        /// <summary>
        /// This returns null when there is no parent record set or no container document, so
        /// callers must handle a null result.
        /// </summary>
        private IAcpRecordset GetFeature(int id)
        {
            IAcpRecordset feature = null;
            if (this.ParentRecset != null && this.ParentRecset.ContainerDoc != null)
            {
                feature = this.ParentRecset.ContainerDoc.GetFeature(id);
            }

            return feature;
        }

        #endregion // Internal Functions

    }
}
