/*
 * Builds a group of boolean capability fields for the Labtool section and sets how the section's
 * fields behave. Each Init method creates one AcpField<bool> from false, this section, a key
 * string and a CommonResources id. It then sets the field's view type to NonUI and its
 * DataTransferOrder to -1. SetConstraints later reads these fields, so each Init must run first;
 * otherwise the assignment finds a null field and throws NullReferenceException. SetConstraints
 * makes every field it touches always non-editable, except two battery thresholds, which get an
 * applicability rule. SetupDependencies links those same two thresholds to an alert field in the
 * sibling AlertTones section, and the properties at the end expose one field's value and state
 * flags.
 */
using System;
using AcpBusinessLayer;
using static AcpBusinessLayer.AcpConstraints;

namespace Pritatro.MackinawCPS.CoreFeatures.RadioWide
{
    public partial class Labtool : FeatureSection
    {
        /// <summary>
        /// Every Init method here takes the same three steps: construct the field, mark it NonUI,
        /// then set its transfer order. A field whose Init never ran stays null, and SetConstraints
        /// would then throw on it.
        /// </summary>
        private void InitRadioWideLabtoolExtendedPLToneSet_43769()
        {
            // The key string passed here is separate from the C# field name and is the name the
            // field itself carries. Code that looks fields up by key must use this string.
            radioWideLabtoolExtendedPLToneSet_43769 = new AcpField<bool>(false, this, "RadioWideLabtoolExtendedPLToneSet_43769", CommonResources.AcgResources.ID_PRODUCTCAPABILITYINDICATORSEXTENDEDPLTONESET);
            // NonUI is the view type given to all seventeen fields created in this file.
            radioWideLabtoolExtendedPLToneSet_43769.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.NonUI;
            // -1 is set on each of the seventeen fields built here, and nothing in this file reads
            // DataTransferOrder back.
            radioWideLabtoolExtendedPLToneSet_43769.DataTransferOrder = -1;
        }

        /// <summary>
        /// Same pattern as above. SetConstraints later sets this field's IsEditable directly
        /// through the field.
        /// </summary>
        private void InitAllowPSUSecure_43809()
        {
            allowPSUSecure_43809 = new AcpField<bool>(false, this, "AllowPSUSecure_43809", CommonResources.AcgResources.ID_ALLOWPSUSECURE);
            allowPSUSecure_43809.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.NonUI;
            allowPSUSecure_43809.DataTransferOrder = -1;
        }

        private void InitUCLContactsLimitationEnhancement_43811()
        {
            uCLContactsLimitationEnhancement_43811 = new AcpField<bool>(false, this, "UCLContactsLimitationEnhancement_43811", CommonResources.AcgResources.ID_PRODUCTCAPABILITYINDICATORSUCLCONTACTSLIMITATIONENHANCEMENT);
            uCLContactsLimitationEnhancement_43811.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.NonUI;
            uCLContactsLimitationEnhancement_43811.DataTransferOrder = -1;
        }

        /// <summary>
        /// Same three steps. The key keeps the numeric suffix, matching the field name.
        /// </summary>
        private void InitDVRSRangeExt_44809()
        {
            dVRSRangeExt_44809 = new AcpField<bool>(false, this, "DVRSRangeExt_44809", CommonResources.AcgResources.ID_PRODUCTCAPABILITYINDICATORSDVRSRANGEEXT);
            dVRSRangeExt_44809.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.NonUI;
            dVRSRangeExt_44809.DataTransferOrder = -1;
        }

        private void InitRadWideLabtoolIndirectPTTAudioRoutingPCI_44817()
        {
            radWideLabtoolIndirectPTTAudioRoutingPCI_44817 = new AcpField<bool>(false, this, "RadWideLabtoolIndirectPTTAudioRoutingPCI_44817", CommonResources.AcgResources.ID_PRODUCTCAPABILITYINDICATORSDINDIRECTPTTAUDIOROUTINGPCI);
            radWideLabtoolIndirectPTTAudioRoutingPCI_44817.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.NonUI;
            radWideLabtoolIndirectPTTAudioRoutingPCI_44817.DataTransferOrder = -1;
        }

        /// <summary>
        /// The key string here ends in a numeric suffix while the field name does not. A lookup by
        /// key must use the suffixed string, not the field name.
        /// </summary>
        private void InitRadWideLabtoolADPGatingPCIBit()
        {
            radwideLabtoolADPGatingPCIBit = new AcpField<bool>(false, this, "RadWideLabtoolADPGatingPCIBit_44813", CommonResources.AcgResources.ID_RADWIDELABTOOLADPGATINGPCIBIT);
            radwideLabtoolADPGatingPCIBit.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.NonUI;
            radwideLabtoolADPGatingPCIBit.DataTransferOrder = -1;
        }

        /// <summary>
        /// Same three steps. Here too the key string carries a suffix that the field name lacks.
        /// </summary>
        private void InitRadWideLabtoolSupportO3ControlHeadPCIBit()
        {
            radWideLabtoolSupportO3ControlHeadPCIBit = new AcpField<bool>(false, this, "RadWideLabtoolSupportO3ControlHeadPCIBit_44884",CommonResources.AcgResources.ID_SUPPORTO3CHPCI);
            radWideLabtoolSupportO3ControlHeadPCIBit.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.NonUI;
            radWideLabtoolSupportO3ControlHeadPCIBit.DataTransferOrder = -1;
        }

        /// <summary>
        /// The method name drops the numeric suffix, but both the field and its key string keep it.
        /// </summary>
        private void InitRadWideLabtoolAnalogWideBandDataPCIBit()
        {
            radWideLabtoolAnalogWideBandDataPCIBit_44885 = new AcpField<bool>(false, this, "RadWideLabtoolAnalogWideBandDataPCIBit_44885", CommonResources.AcgResources.ID_ANALOGWIDEBANDDATAPCI);
            radWideLabtoolAnalogWideBandDataPCIBit_44885.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.NonUI;
            radWideLabtoolAnalogWideBandDataPCIBit_44885.DataTransferOrder = -1;
        }

        /// <summary>
        /// From here to the end of the Init methods, each key string equals the field name with its
        /// first letter capitalised.
        /// </summary>
        private void InitRadWideLabtoolMaceAdpKeyLoadingCapablePCIBit()
        {
            radWideLabtoolMaceAdpKeyLoadingCapablePCIBit = new AcpField<bool>(false, this, "RadWideLabtoolMaceAdpKeyLoadingCapablePCIBit", CommonResources.AcgResources.ID_MACE_ADP_KEY_LOADING_CAPABLE_PCI);
            radWideLabtoolMaceAdpKeyLoadingCapablePCIBit.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.NonUI;
            radWideLabtoolMaceAdpKeyLoadingCapablePCIBit.DataTransferOrder = -1;
        }

        private void InitRadWideLabtoolWirelessMicWithFallBackToWiredRSMPCIBit()
        {
            radWideLabtoolWirelessMicWithFallBackToWiredRSMPCIBit = new AcpField<bool>(false, this, "RadWideLabtoolWirelessMicWithFallBackToWiredRSMPCIBit", CommonResources.AcgResources.ID_RADWIDELABTOOLWIRELESSMICWITHFALLBACKTOWIREDRSMCAPABLE);
            radWideLabtoolWirelessMicWithFallBackToWiredRSMPCIBit.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.NonUI;
            radWideLabtoolWirelessMicWithFallBackToWiredRSMPCIBit.DataTransferOrder = -1;
        }

        /// <summary>
        /// Same three steps, with false passed as the first constructor argument like all the
        /// others.
        /// </summary>
        private void InitRadWideLabtool4PowerLevelCapablePCIBit()
        {
            radWideLabtool4PowerLevelCapablePCIBit = new AcpField<bool>(false, this, "RadWideLabtool4PowerLevelCapablePCIBit", CommonResources.AcgResources.ID_4POWERLEVELCAPABLE_PCI);
            radWideLabtool4PowerLevelCapablePCIBit.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.NonUI;
            radWideLabtool4PowerLevelCapablePCIBit.DataTransferOrder = -1;
        }

        private void InitRadWideLabtoolSilentEmergencyCapablePCIBit()
        {
            radWideLabtoolSilentEmergencyCapablePCIBit = new AcpField<bool>(false, this, "RadWideLabtoolSilentEmergencyCapablePCIBit", CommonResources.AcgResources.ID_SILENTEMERGENCY_PCI);
            radWideLabtoolSilentEmergencyCapablePCIBit.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.NonUI;
            radWideLabtoolSilentEmergencyCapablePCIBit.DataTransferOrder = -1;
        }

        /// <summary>
        /// Same pattern; only the field, key and resource id differ from the neighbouring methods.
        /// </summary>
        private void InitRadWideLabtoolExpandedVATTSFileCapablePCIBit()
        {
            radWideLabtoolExpandedVATTSFileCapablePCIBit = new AcpField<bool>(false, this, "RadWideLabtoolExpandedVATTSFileCapablePCIBit", CommonResources.AcgResources.ID_EXPANDED_VATTS_FILE_CAPABLE);
            radWideLabtoolExpandedVATTSFileCapablePCIBit.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.NonUI;
            radWideLabtoolExpandedVATTSFileCapablePCIBit.DataTransferOrder = -1;
        }

        private void InitRadWideLabtoolMalaysianLocationDisplayFormatPCIBit()
        {
            radWideLabtoolMalaysianLocationDisplayFormatPCIBit = new AcpField<bool>(false, this, "RadWideLabtoolMalaysianLocationDisplayFormatPCIBit", CommonResources.AcgResources.ID_MALAYSIAN_LOCATION_DISPLAY_FORMAT_PCI);
            radWideLabtoolMalaysianLocationDisplayFormatPCIBit.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.NonUI;
            radWideLabtoolMalaysianLocationDisplayFormatPCIBit.DataTransferOrder = -1;
        }

        /// <summary>
        /// Same three steps. SetConstraints later makes this field always non-editable.
        /// </summary>
        private void InitRadWideLabtoolSilentEmergencyPerProfilePCIBit()
        {
            radWideLabtoolSilentEmergencyPerProfilePCIBit = new AcpField<bool>(false, this, "RadWideLabtoolSilentEmergencyPerProfilePCIBit", CommonResources.AcgResources.ID_SILENT_EMERGENCY_PER_PROFILE_PCI);
            radWideLabtoolSilentEmergencyPerProfilePCIBit.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.NonUI;
            radWideLabtoolSilentEmergencyPerProfilePCIBit.DataTransferOrder = -1;
        }

        private void InitRadWideLabtoolSmartMessaging2PCIBit()
        {
            radWideLabtoolSmartMessaging2PCIBit = new AcpField<bool>(false, this, "RadWideLabtoolSmartMessaging2PCIBit", CommonResources.AcgResources.ID_SMARTMESSAGING2_PCI);
            radWideLabtoolSmartMessaging2PCIBit.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.NonUI;
            radWideLabtoolSmartMessaging2PCIBit.DataTransferOrder = -1;
        }

        /// <summary>
        /// Last Init method in the run. SetConstraints's final assignment reads the field built
        /// here, so this method must run before it.
        /// </summary>
        private void InitRadWideLabtoolDincValuePreservationPCIBit()
        {
            radWideLabtoolDincValuePreservationPCIBit = new AcpField<bool>(false, this, "RadWideLabtoolDincValuePreservationPCIBit", CommonResources.AcgResources.ID_DINCVALUEPRESERVATION_PCI);
            radWideLabtoolDincValuePreservationPCIBit.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.NonUI;
            radWideLabtoolDincValuePreservationPCIBit.DataTransferOrder = -1;
        }

        /// <summary>
        /// The body is empty, so this section does nothing when references are populated.
        /// </summary>
        public override void PopulateReferences()
        {
        }

        /// <summary>
        /// The body is empty, so this section does nothing when references are dropped.
        /// </summary>
        public override void DropReferences()
        {
        }

        /// <summary>
        /// Each line assigns a rule object and does not compute a value on the spot.
        /// AcpAlwaysNonEditable comes from the static import of AcpConstraints. Every field named
        /// here must already exist, or its line throws NullReferenceException.
        /// </summary>
        public override void SetConstraints()
        {
            // The four password-related fields at the top are all fixed as non-editable, like the
            // capability fields below.
            radWideLabtoolArchiveReadPasswordEnable_A7462.IsEditable = AcpAlwaysNonEditable; 
            radWideLabtoolRadioPassword_A8837.IsEditable = AcpAlwaysNonEditable; 
            radWideLabtoolRadioReadPasswordEnable_A8869.IsEditable = AcpAlwaysNonEditable; 
            radWideLabtoolRadioWritePasswordEnable_A8889.IsEditable = AcpAlwaysNonEditable; 
            // These two thresholds are the only fields here given an applicability rule instead of
            // a fixed editability. They are also the only two that SetupDependencies registers as
            // dependents of the AlertTones smart low battery alert field.
            radWideLabtoolSmartLowBatteryThreshold_A20201.IsApplicable = RadioWideConstraints.ConIsSmartLowBatteryThreshold; 
            radWideLabtoolEarlyWarningBatteryThreshold_A23977.IsApplicable = RadioWideConstraints.ConIsEarlyWarningBatteryThreshold; 
            radWideLabtoolDynamicZoneCable_A41258.IsEditable = AcpAlwaysNonEditable; 
            radWideLabtoolSirenAndLightsKeypadEnable_A41413.IsEditable = AcpAlwaysNonEditable; 
            radWideLabtoolEncryptPassword_A41695.IsEditable = AcpAlwaysNonEditable; 
            radWideLabtoolUltraLowPowerSoldierMacCapable_A41710.IsEditable = AcpAlwaysNonEditable; 
            radWideLabtoolEmergencyRevertCapable_A41918.IsEditable = AcpAlwaysNonEditable; 
            radWideLabtoolAudibleBeaconRoutingCapable_A41974.IsEditable = AcpAlwaysNonEditable; 
            // Some field names here have no radWideLabtool prefix. The names are used as they
            // stand, and renaming one means changing its declaration as well.
            manDownPersonalityConfigurableCapable_42082.IsEditable = AcpAlwaysNonEditable; 
            toneEmergencyConfigurableCapable_42083.IsEditable = AcpAlwaysNonEditable; 
            radWideLabtoolAPX6000P25Radio_A42121.IsEditable = AcpAlwaysNonEditable; 
            radWideLabtoolSuppressEmergencyCallCapability_A42143.IsEditable = AcpAlwaysNonEditable; 
            radWideLabtoolMaritimeRadioSoftware_A42191.IsEditable = AcpAlwaysNonEditable; 
            radWideLabtoolMFKEmergencyAccess_A42216.IsEditable = AcpAlwaysNonEditable; 
            emergencyHotAuxMicConfigurability_A42301.IsEditable = AcpAlwaysNonEditable; 
            tPSCapable_A42312.IsEditable = AcpAlwaysNonEditable; 
            pASSAlarmFilterCapable_A42387.IsEditable = AcpAlwaysNonEditable; 
            radWideLabtoolAPXDualKnobs_A42537.IsEditable = AcpAlwaysNonEditable; 
            radWideLabtoolAudioEnhancement_A42736.IsEditable = AcpAlwaysNonEditable; 
            radWideLabtoolDynamicZoneScanCapability_42749.IsEditable = AcpAlwaysNonEditable; 
            radioWideDVRSTrunkingStatusCapability_A42772.IsEditable = AcpAlwaysNonEditable; 
            radioWideMOSCADACE3000Capability_A42772.IsEditable = AcpAlwaysNonEditable; 
            radWideLabtoolPAAlertCapability_A42944.IsEditable = AcpAlwaysNonEditable; 
            radWideLabtoolUserSelectablePLEnhancement_43031.IsEditable = AcpAlwaysNonEditable; 
            radWideLabtoolConsolidatedActionEnhancement_A43036.IsEditable = AcpAlwaysNonEditable; 
            radWideLabtoolLimitedISSIDVRSOperationCapable_43045.IsEditable = AcpAlwaysNonEditable; 
            radWideLabtoolActiveMicForBTPTTCapable_43053.IsEditable = AcpAlwaysNonEditable; 
            radWideLabtoolAPXSingletoneCapable_43080.IsEditable = AcpAlwaysNonEditable; 
            radWideLabtoolEnhancedARS_A43084.IsEditable = AcpAlwaysNonEditable; 
            radWideLabtoolEmergencyCallOnlywithHotMicCapable_A43162.IsEditable = AcpAlwaysNonEditable; 
            radioWideLabtoolZoneCloneCapable_43238.IsEditable = AcpAlwaysNonEditable; 
            radioWideLabtoolEmergencyCallTermination_43348.IsEditable = AcpAlwaysNonEditable; 
            radWideLabtoolDisableEncryption_43371.IsEditable = AcpAlwaysNonEditable; 
            radWideLabtoolIntelligentPriorityScanCapable_43411.IsEditable = AcpAlwaysNonEditable; 
            radioWideLabtoolDisableWindNoiseReductionLevelForAccessories_43548.IsEditable= AcpAlwaysNonEditable;
            mARVELL_DNP_43591.IsEditable= AcpAlwaysNonEditable;
            tEN_DIGIT_RL_PSWD_capable_43711.IsEditable = AcpAlwaysNonEditable;
            // This line goes through the capitalised member name, not the lowercase field that
            // InitRadioWideLabtoolExtendedPLToneSet_43769 assigned.
            RadioWideLabtoolExtendedPLToneSet_43769.IsEditable = AcpAlwaysNonEditable;
            allowPSUSecure_43809.IsEditable = AcpAlwaysNonEditable;
            // This line also uses the capitalised member name, while its Init method assigns the
            // lowercase field.
            UCLContactsLimitationEnhancement_43811.IsEditable = AcpAlwaysNonEditable;
            dVRSRangeExt_44809.IsEditable = AcpAlwaysNonEditable;
            radWideLabtoolIndirectPTTAudioRoutingPCI_44817.IsEditable = AcpAlwaysNonEditable;
            // From here on, each field created by the Init methods above is made non-editable,
            // apart from the one with no Init method in this file.
            radwideLabtoolADPGatingPCIBit.IsEditable = AcpAlwaysNonEditable;
            radWideLabtoolSupportO3ControlHeadPCIBit.IsEditable = AcpAlwaysNonEditable;
            radWideLabtoolSeamlessUpdateOutOfBoxExperience.IsEditable = AcpAlwaysNonEditable;
            radWideLabtoolMaceAdpKeyLoadingCapablePCIBit.IsEditable = AcpAlwaysNonEditable;
            radWideLabtoolWirelessMicWithFallBackToWiredRSMPCIBit.IsEditable = AcpAlwaysNonEditable;
            radWideLabtool4PowerLevelCapablePCIBit.IsEditable = AcpAlwaysNonEditable;
            radWideLabtoolSilentEmergencyCapablePCIBit.IsEditable = AcpAlwaysNonEditable;
            radWideLabtoolExpandedVATTSFileCapablePCIBit.IsEditable = AcpAlwaysNonEditable;
            radWideLabtoolMalaysianLocationDisplayFormatPCIBit.IsEditable = AcpAlwaysNonEditable;
            radWideLabtoolSilentEmergencyPerProfilePCIBit.IsEditable = AcpAlwaysNonEditable;
            radWideLabtoolSmartMessaging2PCIBit.IsEditable = AcpAlwaysNonEditable;
            radWideLabtoolDincValuePreservationPCIBit.IsEditable = AcpAlwaysNonEditable;
        }

        /// <summary>
        /// This registers cross-section links, so it needs both this section's battery threshold
        /// fields and the parent's AlertTones section to already exist.
        /// </summary>
        public override void SetupDependencies()
        {
            // Parent must be a RadioWide. Otherwise `as` yields null, and the next line throws
            // NullReferenceException when it reads rw.AlertTones.
            RadioWide rw = Parent as RadioWide;
            // The smart low battery alert field in AlertTones gets both battery thresholds as
            // dependents. These are the two fields whose IsApplicable rules are set in
            // SetConstraints.
            rw.AlertTones.RadWideAdvancedSmartLowBatteryAlert_A9165.AddDependentObject(radWideLabtoolSmartLowBatteryThreshold_A20201);
            rw.AlertTones.RadWideAdvancedSmartLowBatteryAlert_A9165.AddDependentObject(radWideLabtoolEarlyWarningBatteryThreshold_A23977);
        }

        /// <summary>
        /// This is a read-only view of _HasDiffs. No setter exists, so callers cannot change the
        /// flag through this property.
        /// </summary>
        public Boolean HasDiffs
        {
            get { return _HasDiffs; }
        }
        /// <summary>
        /// This reads and writes the field's Value directly, with no checks or conversion in
        /// between.
        /// </summary>
        public Boolean RadWideLabtoolArchiveReadPasswordEnable_A7462Value
        {
            set
            {
              radWideLabtoolArchiveReadPasswordEnable_A7462.Value = value;
            }
            get
            {
              return radWideLabtoolArchiveReadPasswordEnable_A7462.Value;
            }
        }
        /// <summary>
        /// This exposes the AcpField object itself, so callers can reach members that have no
        /// wrapper here, such as AddDependentObject.
        /// </summary>
        public AcpField<Boolean> RadWideLabtoolArchiveReadPasswordEnable_A7462
        {
            get
            {
                return radWideLabtoolArchiveReadPasswordEnable_A7462;
            }
        }
        /// <summary>
        /// This goes through the public field property rather than the private field. It ends at
        /// the same Value, so it returns exactly what
        /// RadWideLabtoolArchiveReadPasswordEnable_A7462Value does.
        /// </summary>
        public Boolean RadWideLabtoolArchiveReadPasswordEnable_A7462_UIValue
        {
            set
            {
              RadWideLabtoolArchiveReadPasswordEnable_A7462.Value = value; 
            }
            get
            {
              return RadWideLabtoolArchiveReadPasswordEnable_A7462.Value;
            }
        }
        /// <summary>
        /// This passes Applicable straight through both ways. It is a different member from
        /// IsApplicable, which SetConstraints assigns for other fields.
        /// </summary>
        public Boolean RadWideLabtoolArchiveReadPasswordEnable_A7462_Applicable
        {
            set
            {
                radWideLabtoolArchiveReadPasswordEnable_A7462.Applicable = value;
            }
            get
            {
                return radWideLabtoolArchiveReadPasswordEnable_A7462.Applicable;
            }
        }
        /// <summary>
        /// This passes the field's Valid flag through both ways. No validation runs here.
        /// </summary>
        public Boolean RadWideLabtoolArchiveReadPasswordEnable_A7462_Valid
        {
            set
            {
                radWideLabtoolArchiveReadPasswordEnable_A7462.Valid = value;
            }
            get
            {
                return radWideLabtoolArchiveReadPasswordEnable_A7462.Valid;
            }
        }
        /// <summary>
        /// This passes the field's Visible flag straight through, for reading and writing.
        /// </summary>
        public Boolean RadWideLabtoolArchiveReadPasswordEnable_A7462_Visible
        {
            set
            {
                radWideLabtoolArchiveReadPasswordEnable_A7462.Visible = value;
            }
            get
            {
                return radWideLabtoolArchiveReadPasswordEnable_A7462.Visible;
            }
        }
        /// <summary>
        /// This writes Editable on the field. SetConstraints sets a separate member, IsEditable, to
        /// AcpAlwaysNonEditable for this same field.
        /// </summary>
        public Boolean RadWideLabtoolArchiveReadPasswordEnable_A7462_Editable
        {
            set
            {
                radWideLabtoolArchiveReadPasswordEnable_A7462.Editable = value;
            }
            get
            {
                return radWideLabtoolArchiveReadPasswordEnable_A7462.Editable;
            }
        }
        /// <summary>
        /// This is an internal, read-only property that returns the field's UIName unchanged.
        /// </summary>
        internal String RadWideLabtoolArchiveReadPasswordEnable_A7462_UILabel
        {
            get
            {
                return radWideLabtoolArchiveReadPasswordEnable_A7462.UIName;
            }
        }
        /// <summary>
        /// This passes HiddenStatic through and is internal, so it is visible only within this
        /// assembly.
        /// </summary>
        internal Boolean RadWideLabtoolArchiveReadPasswordEnable_A7462_HiddenStatic
        {
            get
            {
                return radWideLabtoolArchiveReadPasswordEnable_A7462.HiddenStatic;
            }
            set
            {
                radWideLabtoolArchiveReadPasswordEnable_A7462.HiddenStatic = value;
            }
        }
        /// <summary>
        /// This is the internal pass-through for HiddenDynamic, shaped exactly like HiddenStatic
        /// above but backed by a separate member.
        /// </summary>
        internal Boolean RadWideLabtoolArchiveReadPasswordEnable_A7462_HiddenDynamic
        {
            get
            {
                return radWideLabtoolArchiveReadPasswordEnable_A7462.HiddenDynamic;
            }
            set
            {
                radWideLabtoolArchiveReadPasswordEnable_A7462.HiddenDynamic = value;
            }
        }
    }
}
