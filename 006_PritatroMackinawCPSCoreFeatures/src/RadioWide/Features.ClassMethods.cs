/*
 * Configures the radio-wide feature fields of the Features section and exposes each one through
 * flat properties. PopulateReferences binds the target-zone field to a record set and attaches the
 * target-channel field to it as a slave. SetConstraints gives fields rules from
 * RadioWideConstraints. SetupDependencies records which fields are told when another field
 * changes, reaching into the parent RadioWide, its DualRadio and Location sections, and the DVRS
 * section. Every field region below forwards to a private AcpField<bool> for its value, hook
 * flags, label, hidden flags and diff state.
 */
using System.Xml.Serialization;
using System.Windows;
using AcpBusinessLayer;
using SeldeTro;
using IndexFieldRanged = AcpBusinessLayer.AcpRangedListField<AcpBusinessLayer.AcpUShortField>;
using InnerIndexFieldRanged = AcpBusinessLayer.AcpRangedListField<AcpBusinessLayer.AcpUShortField>;
using ParentFieldRanged = AcpBusinessLayer.AcpRangedListField<AcpBusinessLayer.AcpUShortField>;
using Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment;

namespace Pritatro.MackinawCPS.CoreFeatures.RadioWide
{
    public partial class Features : FeatureSection
    {
        #region Class Methods

        /// <summary>
        /// Binds the target-zone field to the record set that GetFeature returns for 2051, then
        /// registers the target-channel field as its slave under 10114, with both numbers passed
        /// through unchanged. The two ReferencedNode-based properties further down read from these
        /// same two fields.
        /// </summary>
        public override void PopulateReferences()
        {
            this.radWideFeaturesTargetZoneOnOffHook_A42355.SetRecset(GetFeature(2051));
            this.radWideFeaturesTargetZoneOnOffHook_A42355.AddSlaveField(this.radWideFeaturesTargetChanOnOffHook_A42356, 10114);
        }

        /// <summary>
        /// Has an empty body, so nothing bound in PopulateReferences is released here.
        /// </summary>
        public override void DropReferences()
        {
        }

        /// <summary>
        /// Each assignment gives one hook of one field (ValueSetter, IsApplicable, IsIndexValid,
        /// IsValid or IsEditable) a member of RadioWideConstraints. Several rules are shared:
        /// ConDualRadioSystemIsNOTSecondaryApp, ConAPX1000RefreshandVertexNotEditable,
        /// ConSynPreAmpValue, ConNotCloudServicesDisabled, ConIsRadioInhibitUIEnabled and
        /// ConVirtualPartnerInactivityTimeEnable each sit on two fields, so editing one of those
        /// rules changes both fields.
        /// </summary>
        public override void SetConstraints()
        {
            /*** Update Feature fields with constraints ***/
            this.radWideAdvancedPreAmp_A8733.ValueSetter = RadioWideConstraints.ConSynVHFUHFPreAmpValue; 
            // Record audio's applicability rule matches its registration as a dependent of the
            // dual-radio selection in SetupDependencies.
            this.radWideAdvancedRecordAudio_A8922.IsApplicable = RadioWideConstraints.ConDualRadioSystemIsNOTSecondaryApp;
            // The RF modem field has separate rules for whether it applies and which indexes are
            // valid. SetupDependencies makes it a dependent of both the DVRS hardware enable field
            // and the dual-radio selection.
            this.radWideAdvancedRFModem_A8972.IsApplicable = RadioWideConstraints.ConDVRSIsEnAndRFModemApp;
            this.radWideAdvancedRFModem_A8972.IsIndexValid = RadioWideConstraints.ConDVRSIsEnAndRFModemValid;
            // Switch position 1 gets both an index-validity rule and a ValueSetter. It is also a
            // source in SetupDependencies, feeding the ignition auto power-off field.
            this.switchConventionalSwitchesPosition1_A12643.IsIndexValid = RadioWideConstraints.ConIgnitionSwitchValidity;
            this.switchConventionalSwitchesPosition1_A12643.ValueSetter = RadioWideConstraints.ConToSyncIgnitionSwitchToPosAInTrkAndCnv;
            // Shares its applicability rule with record audio above, and is likewise registered as
            // a dependent of the dual-radio selection.
            this.radWideFeaturesInactivityAutoPoweroff_A38013.IsApplicable = RadioWideConstraints.ConDualRadioSystemIsNOTSecondaryApp;
            // These two rules form a chain: ignition auto power-off depends on switch position 1,
            // and the power-off alert field depends on ignition auto power-off. SetupDependencies
            // registers the matching two links.
            this.radWideFeaturesIgnitionAutoPoweroff_A38014.IsApplicable = RadioWideConstraints.ConIsIgnitionAutoPowerOffApplicable;
            this.radWideFeaturesDisableIgnitionAutoPowerOffAlert_A38015.IsApplicable = RadioWideConstraints.ConIsIgnitionAutoPowerOffEnabled;
            // The target zone and target channel each get an applicability rule and an
            // index-validity rule. Both are dependents of the on/off-hook channel-change enable
            // field, and the channel field is also the zone field's slave from PopulateReferences.
            this.radWideFeaturesTargetZoneOnOffHook_A42355.IsApplicable = RadioWideConstraints.conIsTargetZoneChannelApplicable;
            this.radWideFeaturesTargetZoneOnOffHook_A42355.IsIndexValid = RadioWideConstraints.conIsTargetZoneValid;
            this.radWideFeaturesTargetChanOnOffHook_A42356.IsApplicable = RadioWideConstraints.conIsTargetChannelApplicable;
            this.radWideFeaturesTargetChanOnOffHook_A42356.IsIndexValid = RadioWideConstraints.conIsTargetChannelValid;
            // Same editability rule as the dynamic-icons field below.
            this.isolatedGCAIAccessoryPlugAndPlayDisable_42927.IsEditable = RadioWideConstraints.ConAPX1000RefreshandVertexNotEditable;
            // The VHF and UHF pre-amp fields share ConSynPreAmpValue, while the advanced pre-amp
            // field set earlier uses ConSynVHFUHFPreAmpValue. SetupDependencies links all three
            // fields to each other in both directions.
            this.radWideFeaturePreAmpVHF_A42960.ValueSetter = RadioWideConstraints.ConSynPreAmpValue;
            this.radWideFeaturePreAmpUHF_A42962.ValueSetter = RadioWideConstraints.ConSynPreAmpValue;
            this.radWideFeatureDynamicIcons_A42963.IsEditable = RadioWideConstraints.ConAPX1000RefreshandVertexNotEditable;
            // Index validity and editability of the external RF route come from two different
            // rules.
            this.radWideFeaturesExtRFRoute_A43020.IsIndexValid = RadioWideConstraints.ConExtRFRouteBandSelect;
            this.radWideFeaturesExtRFRoute_A43020.IsEditable = RadioWideConstraints.ConMultiBandAvai;
            // The only hook this method gives the FPP enable field is IsApplicable, and
            // SetupDependencies registers it neither as a source nor as a dependent.
            this.znChanCfgFPPProtectionFPPEnable_A8142.IsApplicable = RadioWideConstraints.ConZCAFPPDisabledOnAllZones;
            // Zone clone enable is the one field here with four hooks: applicability, whole-value
            // validity (IsValid rather than IsIndexValid), editability and a ValueSetter.
            this.radWideFeaturesZoneCloneEnable_43130.IsApplicable = RadioWideConstraints.ConZoneCloneEnableApplicable;
            this.radWideFeaturesZoneCloneEnable_43130.IsValid = RadioWideConstraints.ConZoneCloneEnableValid;
            this.radWideFeaturesZoneCloneEnable_43130.IsEditable = RadioWideConstraints.ConNotCompareMode;
            this.radWideFeaturesZoneCloneEnable_43130.ValueSetter = RadioWideConstraints.ConZoneCloneEnableValueSetter;
            // The recording buffer-size field gets only a ValueSetter.
            this.radWideFeaturesRecordPlaybackAudioBufferSize_A43125.ValueSetter = RadioWideConstraints.ConShowWarningForRecordings;
            // Inactivity time and audio priority share one applicability rule, and both are
            // registered as dependents of the virtual partner mode field.
            this.radCfgVirtualPartnerInactivityTime.IsApplicable = RadioWideConstraints.ConVirtualPartnerInactivityTimeEnable;
            this.radWideFeaturesVirtualPartnerAudioPriority.IsApplicable = RadioWideConstraints.ConVirtualPartnerInactivityTimeEnable;
            // Virtual partner mode and smart message mode share ConNotCloudServicesDisabled for
            // applicability, and each has its own index-validity rule. Both are dependents of the
            // cloud-services-disabled field.
            this.radCfgVirtualPartnerMode.IsApplicable = RadioWideConstraints.ConNotCloudServicesDisabled;
            this.radCfgVirtualPartnerMode.IsIndexValid = RadioWideConstraints.ConBroadbandOptionValidBasedOnLTEAndWifiEnableBitForVirtualPartnerMode;
            this.RadWideFeaturesSmartMessagingSmartMessageMode.IsApplicable = RadioWideConstraints.ConNotCloudServicesDisabled;
            this.radWideFeaturesSmartMessagingSmartMessageMode.IsIndexValid = RadioWideConstraints.ConSmartMessagingValidBasedOnLTEAndWifiEnableBitForSmartMessagingMode;
            // Both radio-inhibit display text lines take their editability from the same rule.
            this.radWideFeaturesRadioInhibitDisplayTextLine1_44915.IsEditable = RadioWideConstraints.ConIsRadioInhibitUIEnabled;
            this.radWideFeaturesRadioInhibitDisplayTextLine2_44916.IsEditable = RadioWideConstraints.ConIsRadioInhibitUIEnabled; 
        }


        /// <summary>
        /// For each source field, AddDependentObject is called with a field to be registered as
        /// dependent on it. Most pairs line up with rules from SetConstraints. The pre-amp fields
        /// form a fully connected triangle, and the cloud-services field reaches fields owned by
        /// the parent's Location section as well as this section's own.
        /// </summary>
        public override void SetupDependencies()
        {
            // The as-cast gives null when Parent is not a RadioWide. In that case the first
            // parent.DualRadio access below throws a NullReferenceException, so this method
            // requires the section to already sit under a RadioWide.
            RadioWide parent = Parent as RadioWide;

            // Add dependents
            this.radWideFeaturePreAmpVHF_A42960.AddDependentObject(this.radWideAdvancedPreAmp_A8733);
            this.radWideFeaturePreAmpUHF_A42962.AddDependentObject(this.radWideAdvancedPreAmp_A8733);
            // The dual-radio selection feeds four fields: record audio, RF modem, switch position
            // 1 and inactivity auto power-off.
            parent.DualRadio.RadWideDualRadioSelection_A42236.AddDependentObject(this.radWideAdvancedRecordAudio_A8922);
            // Requires RefDVRSWide and its General section to be non-null. With the next line, the
            // RF modem ends up with two sources, DVRS hardware enable and dual-radio selection.
            this.RefDVRSWide.General.RadErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911.AddDependentObject(this.radWideAdvancedRFModem_A8972);
            parent.DualRadio.RadWideDualRadioSelection_A42236.AddDependentObject(this.radWideAdvancedRFModem_A8972);
            parent.DualRadio.RadWideDualRadioSelection_A42236.AddDependentObject(this.switchConventionalSwitchesPosition1_A12643);
            parent.DualRadio.RadWideDualRadioSelection_A42236.AddDependentObject(this.radWideFeaturesInactivityAutoPoweroff_A38013);
            // Forms a two-step chain from switch position 1 to ignition auto power-off and then on
            // to its alert-disable field.
            this.switchConventionalSwitchesPosition1_A12643.AddDependentObject(this.radWideFeaturesIgnitionAutoPoweroff_A38014);
            this.radWideFeaturesIgnitionAutoPoweroff_A38014.AddDependentObject(this.radWideFeaturesDisableIgnitionAutoPowerOffAlert_A38015);
            // The channel-change enable field feeds both the target-zone field and the
            // target-channel field.
            this.radWideFeaturesChanChangeOnOffHookEnable_A42354.AddDependentObject(this.radWideFeaturesTargetZoneOnOffHook_A42355);
            this.radWideFeaturesChanChangeOnOffHookEnable_A42354.AddDependentObject(this.radWideFeaturesTargetChanOnOffHook_A42356);
            // With the first two registrations above, the advanced, VHF and UHF pre-amp fields
            // each list the other two as dependents. That makes six links, and each of the three
            // fields carries a ValueSetter from SetConstraints.
            this.radWideAdvancedPreAmp_A8733.AddDependentObject(this.radWideFeaturePreAmpVHF_A42960);
            this.radWideFeaturePreAmpUHF_A42962.AddDependentObject(this.radWideFeaturePreAmpVHF_A42960);
            this.radWideAdvancedPreAmp_A8733.AddDependentObject(this.radWideFeaturePreAmpUHF_A42962);
            this.radWideFeaturePreAmpVHF_A42960.AddDependentObject(this.radWideFeaturePreAmpUHF_A42962);
            // Virtual partner mode is itself a dependent of the cloud-services field further down,
            // so it is both a source and a dependent.
            this.radCfgVirtualPartnerMode.AddDependentObject(this.radCfgVirtualPartnerInactivityTime);
            this.radCfgVirtualPartnerMode.AddDependentObject(this.radWideFeaturesVirtualPartnerAudioPriority);
            // The cloud-services-disabled field feeds five fields. Two are in this section, and
            // three are taken from parent.Location, which must be non-null.
            this.radWideFeaturesCloudServicesDisabled.AddDependentObject(this.RadWideFeaturesSmartMessagingSmartMessageMode);
            this.radWideFeaturesCloudServicesDisabled.AddDependentObject(this.RadCfgVirtualPartnerMode);
            this.radWideFeaturesCloudServicesDisabled.AddDependentObject(parent.Location.RadWideFeaturesMapping);
            this.radWideFeaturesCloudServicesDisabled.AddDependentObject(parent.Location.RadCfgLocationReporting);
            this.radWideFeaturesCloudServicesDisabled.AddDependentObject(parent.Location.RadWideReverseGeocodedLocationDisplayFormat);
        }
        #endregion

        #region Properties ZoneChannelAssignmentForRadWideFeaturesTargetZoneOnOffHook_A42355

        /// <summary>
        /// ZoneChannelAssignment is also the name of an imported namespace under CoreFeatures, so
        /// the type is written in qualified form. The as-cast returns null when the referenced node
        /// is missing or of another type.
        /// </summary>
        public ZoneChannelAssignment.ZoneChannelAssignment ZoneChannelAssignmentForRadWideFeaturesTargetZoneOnOffHook_A42355 { get { return radWideFeaturesTargetZoneOnOffHook_A42355.ReferencedNode as ZoneChannelAssignment.ZoneChannelAssignment; } }

        #endregion

        #region Properties ChannelAssignmentListInnerSectionForRadWideFeaturesTargetChanOnOffHook_A42356

        /// <summary>
        /// Returns null when the target-channel field's referenced node is missing or is not a
        /// ChannelAssignmentListInner.
        /// </summary>
        public ChannelAssignmentListInner ChannelAssignmentListInnerSectionForRadWideFeaturesTargetChanOnOffHook_A42356 { get { return radWideFeaturesTargetChanOnOffHook_A42356.ReferencedNode as ChannelAssignmentListInner; } }

        #endregion

        #region Diffs

        /// <summary>
        /// Reports the section-level diff flag from the base class; each field region below also
        /// has its own field-level _HasDiffs.
        /// </summary>
        public bool HasDiffs { get { return base._HasDiffs; } }

        #endregion

        #region Field RadWideFeaturesBlockPendingCAPC_A7564 - bool

        /// <summary>
        /// Every field region repeats one pattern over a private AcpField&lt;bool&gt;. There is a
        /// Value property and the raw field itself. There is also a UI value that reads and writes
        /// the same Value. The region then forwards the Applicable, Valid, Visible and Editable
        /// flags, the UIName label, the HiddenStatic and HiddenDynamic flags, and the field's diff
        /// state.
        /// </summary>
        public bool RadWideFeaturesBlockPendingCAPC_A7564Value
        {
            get { return this.radWideFeaturesBlockPendingCAPC_A7564.Value; }
            set { this.radWideFeaturesBlockPendingCAPC_A7564.Value = value; }
        }

        // Needed by the Style Editor.  This should not be deleted.
        public AcpField<bool> RadWideFeaturesBlockPendingCAPC_A7564
        {
            // Hands out the field object itself rather than its value, so callers can reach all of
            // its members.
            get { return this.radWideFeaturesBlockPendingCAPC_A7564; }
        }

        // Needed for Menu Editor
        public bool RadWideFeaturesBlockPendingCAPC_A7564_UIValue
        {
            // Reads and writes the same Value as the plain Value property, so the two stay
            // identical.
            get { return this.radWideFeaturesBlockPendingCAPC_A7564.Value; }
            set { this.radWideFeaturesBlockPendingCAPC_A7564.Value = value; }
        }

        public bool RadWideFeaturesBlockPendingCAPC_A7564_Applicable
        {
            // The setter writes the field's Applicable flag directly; SetConstraints gives this
            // field no IsApplicable rule.
            get { return this.radWideFeaturesBlockPendingCAPC_A7564.Applicable; }
            set { this.radWideFeaturesBlockPendingCAPC_A7564.Applicable = value; }
        }

        public bool RadWideFeaturesBlockPendingCAPC_A7564_Valid
        {
            get { return this.radWideFeaturesBlockPendingCAPC_A7564.Valid; }
            set { this.radWideFeaturesBlockPendingCAPC_A7564.Valid = value; }
        }

        public bool RadWideFeaturesBlockPendingCAPC_A7564_Visible
        {
            get { return this.radWideFeaturesBlockPendingCAPC_A7564.Visible; }
            set { this.radWideFeaturesBlockPendingCAPC_A7564.Visible = value; }
        }

        public bool RadWideFeaturesBlockPendingCAPC_A7564_Editable
        {
            get { return this.radWideFeaturesBlockPendingCAPC_A7564.Editable; }
            set { this.radWideFeaturesBlockPendingCAPC_A7564.Editable = value; }
        }

        /// <summary>
        /// Read-only; returns the field's UIName.
        /// </summary>
        internal string RadWideFeaturesBlockPendingCAPC_A7564_UILabel { get { return this.radWideFeaturesBlockPendingCAPC_A7564.UIName; } }

        /// <summary>
        /// The static and dynamic hidden flags are two separate members of the field, each
        /// forwarded on its own.
        /// </summary>
        internal bool RadWideFeaturesBlockPendingCAPC_A7564_HiddenStatic
        {
            get { return this.radWideFeaturesBlockPendingCAPC_A7564.HiddenStatic; }
            set { this.radWideFeaturesBlockPendingCAPC_A7564.HiddenStatic = value; }
        }

        internal bool RadWideFeaturesBlockPendingCAPC_A7564_HiddenDynamic
        {
            get { return this.radWideFeaturesBlockPendingCAPC_A7564.HiddenDynamic; }
            set { this.radWideFeaturesBlockPendingCAPC_A7564.HiddenDynamic = value; }
        }

        /// <summary>
        /// Per-field diff flag, separate from the section-level HasDiffs above.
        /// </summary>
        public bool RadWideFeaturesBlockPendingCAPC_A7564_HasDiffs { get { return this.radWideFeaturesBlockPendingCAPC_A7564._HasDiffs; } }

        #endregion

        #region Field RadWideFeaturesChannelFallbackEnable - bool

        /// <summary>
        /// Unlike most fields here, this one carries no numeric suffix. SetConstraints and
        /// SetupDependencies give it no rule and no dependents.
        /// </summary>
        public bool RadWideFeaturesChannelFallbackEnableValue
        {
            get { return this.radWideFeaturesChannelFallbackEnable.Value; }
            set { this.radWideFeaturesChannelFallbackEnable.Value = value; }
        }

        // Needed by the Style Editor.  This should not be deleted.
        public AcpField<bool> RadWideFeaturesChannelFallbackEnable
        {
            get { return this.radWideFeaturesChannelFallbackEnable; }
        }

        // Needed for Menu Editor
        public bool RadWideFeaturesChannelFallbackEnable_UIValue
        {
            // Same Value as the property above.
            get { return this.radWideFeaturesChannelFallbackEnable.Value; }
            set { this.radWideFeaturesChannelFallbackEnable.Value = value; }
        }

        public bool RadWideFeaturesChannelFallbackEnable_Applicable
        {
            get { return this.radWideFeaturesChannelFallbackEnable.Applicable; }
            set { this.radWideFeaturesChannelFallbackEnable.Applicable = value; }
        }

        public bool RadWideFeaturesChannelFallbackEnable_Valid
        {
            get { return this.radWideFeaturesChannelFallbackEnable.Valid; }
            set { this.radWideFeaturesChannelFallbackEnable.Valid = value; }
        }

        public bool RadWideFeaturesChannelFallbackEnable_Visible
        {
            get { return this.radWideFeaturesChannelFallbackEnable.Visible; }
            set { this.radWideFeaturesChannelFallbackEnable.Visible = value; }
        }

        public bool RadWideFeaturesChannelFallbackEnable_Editable
        {
            get { return this.radWideFeaturesChannelFallbackEnable.Editable; }
            set { this.radWideFeaturesChannelFallbackEnable.Editable = value; }
        }

        /// <summary>
        /// Read-only label taken from UIName.
        /// </summary>
        internal string RadWideFeaturesChannelFallbackEnable_UILabel { get { return this.radWideFeaturesChannelFallbackEnable.UIName; } }

        internal bool RadWideFeaturesChannelFallbackEnable_HiddenStatic
        {
            get { return this.radWideFeaturesChannelFallbackEnable.HiddenStatic; }
            set { this.radWideFeaturesChannelFallbackEnable.HiddenStatic = value; }
        }

        internal bool RadWideFeaturesChannelFallbackEnable_HiddenDynamic
        {
            get { return this.radWideFeaturesChannelFallbackEnable.HiddenDynamic; }
            set { this.radWideFeaturesChannelFallbackEnable.HiddenDynamic = value; }
        }

        /// <summary>
        /// Diff flag for this field alone.
        /// </summary>
        public bool RadWideFeaturesChannelFallbackEnable_HasDiffs { get { return this.radWideFeaturesChannelFallbackEnable._HasDiffs; } }

        #endregion


        #region Field RadWideAdvancedCyclicKeying_A7795 - bool

        /// <summary>
        /// Neither SetConstraints nor SetupDependencies refers to this field, so its flags change
        /// only through these setters or the field itself.
        /// </summary>
        public bool RadWideAdvancedCyclicKeying_A7795Value
        {
            get { return this.radWideAdvancedCyclicKeying_A7795.Value; }
            set { this.radWideAdvancedCyclicKeying_A7795.Value = value; }
        }

        // Needed by the Style Editor.  This should not be deleted.
        public AcpField<bool> RadWideAdvancedCyclicKeying_A7795
        {
            get { return this.radWideAdvancedCyclicKeying_A7795; }
        }

        // Needed for Menu Editor
        public bool RadWideAdvancedCyclicKeying_A7795_UIValue
        {
            // Same Value as the plain property above.
            get { return this.radWideAdvancedCyclicKeying_A7795.Value; }
            set { this.radWideAdvancedCyclicKeying_A7795.Value = value; }
        }

        public bool RadWideAdvancedCyclicKeying_A7795_Applicable
        {
            get { return this.radWideAdvancedCyclicKeying_A7795.Applicable; }
            set { this.radWideAdvancedCyclicKeying_A7795.Applicable = value; }
        }

        public bool RadWideAdvancedCyclicKeying_A7795_Valid
        {
            get { return this.radWideAdvancedCyclicKeying_A7795.Valid; }
            set { this.radWideAdvancedCyclicKeying_A7795.Valid = value; }
        }

        public bool RadWideAdvancedCyclicKeying_A7795_Visible
        {
            get { return this.radWideAdvancedCyclicKeying_A7795.Visible; }
            set { this.radWideAdvancedCyclicKeying_A7795.Visible = value; }
        }

        public bool RadWideAdvancedCyclicKeying_A7795_Editable
        {
            get { return this.radWideAdvancedCyclicKeying_A7795.Editable; }
            set { this.radWideAdvancedCyclicKeying_A7795.Editable = value; }
        }

        /// <summary>
        /// Read-only label from UIName.
        /// </summary>
        internal string RadWideAdvancedCyclicKeying_A7795_UILabel { get { return this.radWideAdvancedCyclicKeying_A7795.UIName; } }

        internal bool RadWideAdvancedCyclicKeying_A7795_HiddenStatic
        {
            get { return this.radWideAdvancedCyclicKeying_A7795.HiddenStatic; }
            set { this.radWideAdvancedCyclicKeying_A7795.HiddenStatic = value; }
        }

        internal bool RadWideAdvancedCyclicKeying_A7795_HiddenDynamic
        {
            get { return this.radWideAdvancedCyclicKeying_A7795.HiddenDynamic; }
            set { this.radWideAdvancedCyclicKeying_A7795.HiddenDynamic = value; }
        }

        /// <summary>
        /// Diff flag for this field alone.
        /// </summary>
        public bool RadWideAdvancedCyclicKeying_A7795_HasDiffs { get { return this.radWideAdvancedCyclicKeying_A7795._HasDiffs; } }

        #endregion

        #region Field RadWideTPSFiregroundEvacuationTone_A7980 - bool

        /// <summary>
        /// Neither SetConstraints nor SetupDependencies refers to this field.
        /// </summary>
        public bool RadWideTPSFiregroundEvacuationTone_A7980Value
        {
            get { return this.radWideTPSFiregroundEvacuationTone_A7980.Value; }
            set { this.radWideTPSFiregroundEvacuationTone_A7980.Value = value; }
        }

        // Needed by the Style Editor.  This should not be deleted.
        public AcpField<bool> RadWideTPSFiregroundEvacuationTone_A7980
        {
            get { return this.radWideTPSFiregroundEvacuationTone_A7980; }
        }

        // Needed for Menu Editor
        public bool RadWideTPSFiregroundEvacuationTone_A7980_UIValue
        {
            // Same Value as the plain property above.
            get { return this.radWideTPSFiregroundEvacuationTone_A7980.Value; }
            set { this.radWideTPSFiregroundEvacuationTone_A7980.Value = value; }
        }

        public bool RadWideTPSFiregroundEvacuationTone_A7980_Applicable
        {
            get { return this.radWideTPSFiregroundEvacuationTone_A7980.Applicable; }
            set { this.radWideTPSFiregroundEvacuationTone_A7980.Applicable = value; }
        }

        public bool RadWideTPSFiregroundEvacuationTone_A7980_Valid
        {
            get { return this.radWideTPSFiregroundEvacuationTone_A7980.Valid; }
            set { this.radWideTPSFiregroundEvacuationTone_A7980.Valid = value; }
        }

        public bool RadWideTPSFiregroundEvacuationTone_A7980_Visible
        {
            get { return this.radWideTPSFiregroundEvacuationTone_A7980.Visible; }
            set { this.radWideTPSFiregroundEvacuationTone_A7980.Visible = value; }
        }

        public bool RadWideTPSFiregroundEvacuationTone_A7980_Editable
        {
            get { return this.radWideTPSFiregroundEvacuationTone_A7980.Editable; }
            set { this.radWideTPSFiregroundEvacuationTone_A7980.Editable = value; }
        }

        /// <summary>
        /// Read-only label from UIName.
        /// </summary>
        internal string RadWideTPSFiregroundEvacuationTone_A7980_UILabel { get { return this.radWideTPSFiregroundEvacuationTone_A7980.UIName; } }

        internal bool RadWideTPSFiregroundEvacuationTone_A7980_HiddenStatic
        {
            get { return this.radWideTPSFiregroundEvacuationTone_A7980.HiddenStatic; }
            set { this.radWideTPSFiregroundEvacuationTone_A7980.HiddenStatic = value; }
        }

        internal bool RadWideTPSFiregroundEvacuationTone_A7980_HiddenDynamic
        {
            get { return this.radWideTPSFiregroundEvacuationTone_A7980.HiddenDynamic; }
            set { this.radWideTPSFiregroundEvacuationTone_A7980.HiddenDynamic = value; }
        }

        /// <summary>
        /// Diff flag for this field alone.
        /// </summary>
        public bool RadWideTPSFiregroundEvacuationTone_A7980_HasDiffs { get { return this.radWideTPSFiregroundEvacuationTone_A7980._HasDiffs; } }

        #endregion


        #region Field ZnChanCfgFPPProtectionFPPEnable_A8142 - bool

        /// <summary>
        /// This field carries the ConZCAFPPDisabledOnAllZones applicability rule from
        /// SetConstraints.
        /// </summary>
        public bool ZnChanCfgFPPProtectionFPPEnable_A8142Value
        {
            get { return this.znChanCfgFPPProtectionFPPEnable_A8142.Value; }
            set { this.znChanCfgFPPProtectionFPPEnable_A8142.Value = value; }
        }

        // Needed by the Style Editor.  This should not be deleted.
        public AcpField<bool> ZnChanCfgFPPProtectionFPPEnable_A8142
        {
            get { return this.znChanCfgFPPProtectionFPPEnable_A8142; }
        }

        // Needed for Menu Editor
        public bool ZnChanCfgFPPProtectionFPPEnable_A8142_UIValue
        {
            // Same Value as the plain property above.
            get { return this.znChanCfgFPPProtectionFPPEnable_A8142.Value; }
            set { this.znChanCfgFPPProtectionFPPEnable_A8142.Value = value; }
        }

        public bool ZnChanCfgFPPProtectionFPPEnable_A8142_Applicable
        {
            // The getter reports the field's Applicable flag, the flag paired with the
            // IsApplicable rule this field receives in SetConstraints.
            get { return this.znChanCfgFPPProtectionFPPEnable_A8142.Applicable; }
            set { this.znChanCfgFPPProtectionFPPEnable_A8142.Applicable = value; }
        }

        public bool ZnChanCfgFPPProtectionFPPEnable_A8142_Valid
        {
            get { return this.znChanCfgFPPProtectionFPPEnable_A8142.Valid; }
            set { this.znChanCfgFPPProtectionFPPEnable_A8142.Valid = value; }
        }

        public bool ZnChanCfgFPPProtectionFPPEnable_A8142_Visible
        {
            get { return this.znChanCfgFPPProtectionFPPEnable_A8142.Visible; }
            set { this.znChanCfgFPPProtectionFPPEnable_A8142.Visible = value; }
        }

        public bool ZnChanCfgFPPProtectionFPPEnable_A8142_Editable
        {
            get { return this.znChanCfgFPPProtectionFPPEnable_A8142.Editable; }
            set { this.znChanCfgFPPProtectionFPPEnable_A8142.Editable = value; }
        }

        /// <summary>
        /// Read-only label from UIName.
        /// </summary>
        internal string ZnChanCfgFPPProtectionFPPEnable_A8142_UILabel { get { return this.znChanCfgFPPProtectionFPPEnable_A8142.UIName; } }

        internal bool ZnChanCfgFPPProtectionFPPEnable_A8142_HiddenStatic
        {
            get { return this.znChanCfgFPPProtectionFPPEnable_A8142.HiddenStatic; }
            set { this.znChanCfgFPPProtectionFPPEnable_A8142.HiddenStatic = value; }
        }

        internal bool ZnChanCfgFPPProtectionFPPEnable_A8142_HiddenDynamic
        {
            get { return this.znChanCfgFPPProtectionFPPEnable_A8142.HiddenDynamic; }
            set { this.znChanCfgFPPProtectionFPPEnable_A8142.HiddenDynamic = value; }
        }

        /// <summary>
        /// Diff flag for this field alone.
        /// </summary>
        public bool ZnChanCfgFPPProtectionFPPEnable_A8142_HasDiffs { get { return this.znChanCfgFPPProtectionFPPEnable_A8142._HasDiffs; } }

        #endregion


        #region Field RadWideAdvancedPreAmp_A8733 - bool

        /// <summary>
        /// This region exposes only the value, the raw field and the UI value. The field has the
        /// ConSynVHFUHFPreAmpValue ValueSetter and is linked both ways with the VHF and UHF pre-amp
        /// fields.
        /// </summary>
        public bool RadWideAdvancedPreAmp_A8733Value
        {
            get { return this.radWideAdvancedPreAmp_A8733.Value; }
            set { this.radWideAdvancedPreAmp_A8733.Value = value; }
        }

        // Needed by the Style Editor.  This should not be deleted.
        public AcpField<bool> RadWideAdvancedPreAmp_A8733
        {
            // Returns the same field object that SetupDependencies links with the VHF and UHF
            // pre-amp fields.
            get { return this.radWideAdvancedPreAmp_A8733; }
        }

        // Needed for Menu Editor
        public bool RadWideAdvancedPreAmp_A8733_UIValue
        {
            // Same Value as the plain property above, so both write paths reach the one field.
            get { return this.radWideAdvancedPreAmp_A8733.Value; }
            set { this.radWideAdvancedPreAmp_A8733.Value = value; }
        }

        #endregion
    }
}
