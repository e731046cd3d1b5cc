/*
 * Exposes a set of radio-wide boolean PCI bits of the Labtool feature section as flat properties,
 * each forwarding to one AcpField<bool> backing field held by the class. For each bit the same
 * layout repeats: the stored value, the field object, a UI value, the Applicable, Valid, Visible
 * and Editable flags, a label, static and dynamic hidden flags and a diff flag. Every accessor
 * reads or writes the field directly with no logic of its own, so the properties hold no state and
 * two properties for the same bit stay in step. A private helper looks up another feature
 * recordset by id through the parent recordset's container document, yielding null when that chain
 * is incomplete.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.RadioWide
{
    using AcpBusinessLayer;
    using SeldeTro;
    using System.Xml.Serialization;

    public partial class Labtool : FeatureSection
    {
        /// <summary>
        /// Only the diff flag of the key-loading bit is surfaced in this file, and it has no
        /// setter, so through Labtool the diff state of this bit can be read but not changed.
        /// </summary>
        public bool RadWideLabtoolMaceAdpKeyLoadingCapablePCIBit_HasDiffs
        {
            get { return radWideLabtoolMaceAdpKeyLoadingCapablePCIBit._HasDiffs; }
        }

        /// <summary>
        /// Reads and writes the wireless mic bit's stored boolean. The setter does not consult
        /// Applicable, Editable or Valid before assigning, so a write through this property goes to
        /// the field even when those flags are false; any enforcement has to come from AcpField or
        /// from the caller.
        /// </summary>
        public bool RadWideLabtoolWirelessMicWithFallBackToWiredRSMPCIBit_Value
        {
            get { return radWideLabtoolWirelessMicWithFallBackToWiredRSMPCIBit.Value; }
            // The assignment goes straight to the field, so whatever AcpField does on assignment
            // happens at this point with nothing added or skipped by Labtool.
            set { radWideLabtoolWirelessMicWithFallBackToWiredRSMPCIBit.Value = value; }
        }
        /// <summary>
        /// Returns the backing field for callers that work with the whole AcpField rather than a
        /// single flag; there is no setter, so the field itself cannot be replaced through this
        /// property.
        /// </summary>
        public AcpField<bool> RadWideLabtoolWirelessMicWithFallBackToWiredRSMPCIBit
        {
            get { return radWideLabtoolWirelessMicWithFallBackToWiredRSMPCIBit; }
        }
        /// <summary>
        /// Maps to the same Value as the _Value property with no conversion. For a boolean bit the
        /// stored and displayed forms are identical, so writing true through either property makes
        /// both read true.
        /// </summary>
        public bool RadWideLabtoolWirelessMicWithFallBackToWiredRSMPCIBit_UIValue
        {
            get { return radWideLabtoolWirelessMicWithFallBackToWiredRSMPCIBit.Value; }
            set { radWideLabtoolWirelessMicWithFallBackToWiredRSMPCIBit.Value = value; }
        }
        /// <summary>
        /// The Applicable, Valid, Visible and Editable setters each change only their own flag on
        /// the field. None of them recomputes the others, so a caller that wants the bit both
        /// hidden and locked must set Visible and Editable separately.
        /// </summary>
        public bool RadWideLabtoolWirelessMicWithFallBackToWiredRSMPCIBit_Applicable
        {
            get { return radWideLabtoolWirelessMicWithFallBackToWiredRSMPCIBit.Applicable; }
            set { radWideLabtoolWirelessMicWithFallBackToWiredRSMPCIBit.Applicable = value; }
        }
        public bool RadWideLabtoolWirelessMicWithFallBackToWiredRSMPCIBit_Valid
        {
            get { return radWideLabtoolWirelessMicWithFallBackToWiredRSMPCIBit.Valid; }
            set { radWideLabtoolWirelessMicWithFallBackToWiredRSMPCIBit.Valid = value; }
        }
        public bool RadWideLabtoolWirelessMicWithFallBackToWiredRSMPCIBit_Visible
        {
            get { return radWideLabtoolWirelessMicWithFallBackToWiredRSMPCIBit.Visible; }
            set { radWideLabtoolWirelessMicWithFallBackToWiredRSMPCIBit.Visible = value; }
        }
        public bool RadWideLabtoolWirelessMicWithFallBackToWiredRSMPCIBit_Editable
        {
            get { return radWideLabtoolWirelessMicWithFallBackToWiredRSMPCIBit.Editable; }
            set { radWideLabtoolWirelessMicWithFallBackToWiredRSMPCIBit.Editable = value; }
        }
        /// <summary>
        /// Internal and read-only: the label text comes from the field's UIName and cannot be
        /// changed through Labtool, and its content depends on how the field was set up.
        /// </summary>
        internal string RadWideLabtoolWirelessMicWithFallBackToWiredRSMPCIBit_UILabel
        {
            get { return radWideLabtoolWirelessMicWithFallBackToWiredRSMPCIBit.UIName; }
        }
        /// <summary>
        /// The field keeps two separate hidden flags besides Visible. This class reads and writes
        /// each one on its own and never combines them into a single answer, so code deciding
        /// whether to show the bit has to weigh all three itself.
        /// </summary>
        internal bool RadWideLabtoolWirelessMicWithFallBackToWiredRSMPCIBit_HiddenStatic
        {
            get { return radWideLabtoolWirelessMicWithFallBackToWiredRSMPCIBit.HiddenStatic; }
            set { radWideLabtoolWirelessMicWithFallBackToWiredRSMPCIBit.HiddenStatic = value; }
        }
        /// <summary>
        /// Set independently of HiddenStatic; setting this flag leaves HiddenStatic and Visible as
        /// they were.
        /// </summary>
        internal bool RadWideLabtoolWirelessMicWithFallBackToWiredRSMPCIBit_HiddenDynamic
        {
            get { return radWideLabtoolWirelessMicWithFallBackToWiredRSMPCIBit.HiddenDynamic; }
            set { radWideLabtoolWirelessMicWithFallBackToWiredRSMPCIBit.HiddenDynamic = value; }
        }
        /// <summary>
        /// Reports the field's _HasDiffs flag unchanged. As with the key-loading bit above, only a
        /// getter is exposed.
        /// </summary>
        public bool RadWideLabtoolWirelessMicWithFallBackToWiredRSMPCIBit_HasDiffs
        {
            get { return radWideLabtoolWirelessMicWithFallBackToWiredRSMPCIBit._HasDiffs; }
        }

        /// <summary>
        /// Same pass-through layout as the wireless mic bit. Each of the eleven accessors in this
        /// group touches only radWideLabtool4PowerLevelCapablePCIBit, so replacing or renaming that
        /// field means updating all of them together.
        /// </summary>
        public bool RadWideLabtool4PowerLevelCapablePCIBit_Value
        {
            get { return radWideLabtool4PowerLevelCapablePCIBit.Value; }
            set { radWideLabtool4PowerLevelCapablePCIBit.Value = value; }
        }
        public AcpField<bool> RadWideLabtool4PowerLevelCapablePCIBit
        {
            get { return radWideLabtool4PowerLevelCapablePCIBit; }
        }
        public bool RadWideLabtool4PowerLevelCapablePCIBit_UIValue
        {
            // Same body as the _Value getter just above; the two properties cannot disagree
            // because both read one field.
            get { return radWideLabtool4PowerLevelCapablePCIBit.Value; }
            set { radWideLabtool4PowerLevelCapablePCIBit.Value = value; }
        }
        public bool RadWideLabtool4PowerLevelCapablePCIBit_Applicable
        {
            get { return radWideLabtool4PowerLevelCapablePCIBit.Applicable; }
            set { radWideLabtool4PowerLevelCapablePCIBit.Applicable = value; }
        }
        public bool RadWideLabtool4PowerLevelCapablePCIBit_Valid
        {
            get { return radWideLabtool4PowerLevelCapablePCIBit.Valid; }
            set { radWideLabtool4PowerLevelCapablePCIBit.Valid = value; }
        }
        public bool RadWideLabtool4PowerLevelCapablePCIBit_Visible
        {
            get { return radWideLabtool4PowerLevelCapablePCIBit.Visible; }
            set { radWideLabtool4PowerLevelCapablePCIBit.Visible = value; }
        }
        public bool RadWideLabtool4PowerLevelCapablePCIBit_Editable
        {
            get { return radWideLabtool4PowerLevelCapablePCIBit.Editable; }
            set { radWideLabtool4PowerLevelCapablePCIBit.Editable = value; }
        }
        /// <summary>
        /// The label and both hidden flags are internal, while the value and the four status flags
        /// are public. Code outside the assembly can therefore change whether the bit shows as
        /// visible, but it cannot reach its hidden state or its label through these properties.
        /// </summary>
        internal string RadWideLabtool4PowerLevelCapablePCIBit_UILabel
        {
            get { return radWideLabtool4PowerLevelCapablePCIBit.UIName; }
        }
        internal bool RadWideLabtool4PowerLevelCapablePCIBit_HiddenStatic
        {
            get { return radWideLabtool4PowerLevelCapablePCIBit.HiddenStatic; }
            set { radWideLabtool4PowerLevelCapablePCIBit.HiddenStatic = value; }
        }
        internal bool RadWideLabtool4PowerLevelCapablePCIBit_HiddenDynamic
        {
            get { return radWideLabtool4PowerLevelCapablePCIBit.HiddenDynamic; }
            set { radWideLabtool4PowerLevelCapablePCIBit.HiddenDynamic = value; }
        }
        /// <summary>
        /// A read-only view of the field's own diff tracking; Labtool neither computes nor stores
        /// it.
        /// </summary>
        public bool RadWideLabtool4PowerLevelCapablePCIBit_HasDiffs
        {
            get { return radWideLabtool4PowerLevelCapablePCIBit._HasDiffs; }
        }

        /// <summary>
        /// Backed by radWideLabtoolSilentEmergencyCapablePCIBit, a field distinct from the
        /// per-profile silent emergency bit further down; a write through this property changes
        /// only this field.
        /// </summary>
        public bool RadWideLabtoolSilentEmergencyCapablePCIBit_Value
        {
            get { return radWideLabtoolSilentEmergencyCapablePCIBit.Value; }
            set { radWideLabtoolSilentEmergencyCapablePCIBit.Value = value; }
        }
        public AcpField<bool> RadWideLabtoolSilentEmergencyCapablePCIBit
        {
            get { return radWideLabtoolSilentEmergencyCapablePCIBit; }
        }
        public bool RadWideLabtoolSilentEmergencyCapablePCIBit_UIValue
        {
            get { return radWideLabtoolSilentEmergencyCapablePCIBit.Value; }
            set { radWideLabtoolSilentEmergencyCapablePCIBit.Value = value; }
        }
        public bool RadWideLabtoolSilentEmergencyCapablePCIBit_Applicable
        {
            get { return radWideLabtoolSilentEmergencyCapablePCIBit.Applicable; }
            set { radWideLabtoolSilentEmergencyCapablePCIBit.Applicable = value; }
        }
        public bool RadWideLabtoolSilentEmergencyCapablePCIBit_Valid
        {
            get { return radWideLabtoolSilentEmergencyCapablePCIBit.Valid; }
            set { radWideLabtoolSilentEmergencyCapablePCIBit.Valid = value; }
        }
        public bool RadWideLabtoolSilentEmergencyCapablePCIBit_Visible
        {
            get { return radWideLabtoolSilentEmergencyCapablePCIBit.Visible; }
            set { radWideLabtoolSilentEmergencyCapablePCIBit.Visible = value; }
        }
        public bool RadWideLabtoolSilentEmergencyCapablePCIBit_Editable
        {
            get { return radWideLabtoolSilentEmergencyCapablePCIBit.Editable; }
            set { radWideLabtoolSilentEmergencyCapablePCIBit.Editable = value; }
        }
        /// <summary>
        /// Returns UIName as the field holds it; no fallback text is supplied here when the name is
        /// empty or null.
        /// </summary>
        internal string RadWideLabtoolSilentEmergencyCapablePCIBit_UILabel
        {
            get { return radWideLabtoolSilentEmergencyCapablePCIBit.UIName; }
        }
        internal bool RadWideLabtoolSilentEmergencyCapablePCIBit_HiddenStatic
        {
            get { return radWideLabtoolSilentEmergencyCapablePCIBit.HiddenStatic; }
            set { radWideLabtoolSilentEmergencyCapablePCIBit.HiddenStatic = value; }
        }
        internal bool RadWideLabtoolSilentEmergencyCapablePCIBit_HiddenDynamic
        {
            get { return radWideLabtoolSilentEmergencyCapablePCIBit.HiddenDynamic; }
            set { radWideLabtoolSilentEmergencyCapablePCIBit.HiddenDynamic = value; }
        }
        public bool RadWideLabtoolSilentEmergencyCapablePCIBit_HasDiffs
        {
            get { return radWideLabtoolSilentEmergencyCapablePCIBit._HasDiffs; }
        }

        /// <summary>
        /// Follows the same eleven-accessor layout as the bits above. Because _Value and _UIValue
        /// share identical bodies, a change to how this bit is stored only has to be made in the
        /// field, not in both properties.
        /// </summary>
        public bool RadWideLabtoolExpandedVATTSFileCapablePCIBit_Value
        {
            get { return radWideLabtoolExpandedVATTSFileCapablePCIBit.Value; }
            set { radWideLabtoolExpandedVATTSFileCapablePCIBit.Value = value; }
        }
        public AcpField<bool> RadWideLabtoolExpandedVATTSFileCapablePCIBit
        {
            get { return radWideLabtoolExpandedVATTSFileCapablePCIBit; }
        }
        public bool RadWideLabtoolExpandedVATTSFileCapablePCIBit_UIValue
        {
            get { return radWideLabtoolExpandedVATTSFileCapablePCIBit.Value; }
            set { radWideLabtoolExpandedVATTSFileCapablePCIBit.Value = value; }
        }
        public bool RadWideLabtoolExpandedVATTSFileCapablePCIBit_Applicable
        {
            get { return radWideLabtoolExpandedVATTSFileCapablePCIBit.Applicable; }
            set { radWideLabtoolExpandedVATTSFileCapablePCIBit.Applicable = value; }
        }
        public bool RadWideLabtoolExpandedVATTSFileCapablePCIBit_Valid
        {
            get { return radWideLabtoolExpandedVATTSFileCapablePCIBit.Valid; }
            set { radWideLabtoolExpandedVATTSFileCapablePCIBit.Valid = value; }
        }
        public bool RadWideLabtoolExpandedVATTSFileCapablePCIBit_Visible
        {
            get { return radWideLabtoolExpandedVATTSFileCapablePCIBit.Visible; }
            set { radWideLabtoolExpandedVATTSFileCapablePCIBit.Visible = value; }
        }
        public bool RadWideLabtoolExpandedVATTSFileCapablePCIBit_Editable
        {
            get { return radWideLabtoolExpandedVATTSFileCapablePCIBit.Editable; }
            set { radWideLabtoolExpandedVATTSFileCapablePCIBit.Editable = value; }
        }
        internal string RadWideLabtoolExpandedVATTSFileCapablePCIBit_UILabel
        {
            // As with every bit in this file, the label is read-only here and comes from the
            // field's UIName.
            get { return radWideLabtoolExpandedVATTSFileCapablePCIBit.UIName; }
        }
        internal bool RadWideLabtoolExpandedVATTSFileCapablePCIBit_HiddenStatic
        {
            get { return radWideLabtoolExpandedVATTSFileCapablePCIBit.HiddenStatic; }
            set { radWideLabtoolExpandedVATTSFileCapablePCIBit.HiddenStatic = value; }
        }
        internal bool RadWideLabtoolExpandedVATTSFileCapablePCIBit_HiddenDynamic
        {
            get { return radWideLabtoolExpandedVATTSFileCapablePCIBit.HiddenDynamic; }
            set { radWideLabtoolExpandedVATTSFileCapablePCIBit.HiddenDynamic = value; }
        }
        public bool RadWideLabtoolExpandedVATTSFileCapablePCIBit_HasDiffs
        {
            get { return radWideLabtoolExpandedVATTSFileCapablePCIBit._HasDiffs; }
        }

        /// <summary>
        /// No accessor in this class ties the display-format bit to any other bit. Its Applicable
        /// and Visible flags change only when something sets them through these properties or on
        /// the field directly.
        /// </summary>
        public bool RadWideLabtoolMalaysianLocationDisplayFormatPCIBit_Value
        {
            get { return radWideLabtoolMalaysianLocationDisplayFormatPCIBit.Value; }
            set { radWideLabtoolMalaysianLocationDisplayFormatPCIBit.Value = value; }
        }
        public AcpField<bool> RadWideLabtoolMalaysianLocationDisplayFormatPCIBit
        {
            get { return radWideLabtoolMalaysianLocationDisplayFormatPCIBit; }
        }
        public bool RadWideLabtoolMalaysianLocationDisplayFormatPCIBit_UIValue
        {
            get { return radWideLabtoolMalaysianLocationDisplayFormatPCIBit.Value; }
            set { radWideLabtoolMalaysianLocationDisplayFormatPCIBit.Value = value; }
        }
        public bool RadWideLabtoolMalaysianLocationDisplayFormatPCIBit_Applicable
        {
            get { return radWideLabtoolMalaysianLocationDisplayFormatPCIBit.Applicable; }
            set { radWideLabtoolMalaysianLocationDisplayFormatPCIBit.Applicable = value; }
        }
        public bool RadWideLabtoolMalaysianLocationDisplayFormatPCIBit_Valid
        {
            get { return radWideLabtoolMalaysianLocationDisplayFormatPCIBit.Valid; }
            set { radWideLabtoolMalaysianLocationDisplayFormatPCIBit.Valid = value; }
        }
        public bool RadWideLabtoolMalaysianLocationDisplayFormatPCIBit_Visible
        {
            get { return radWideLabtoolMalaysianLocationDisplayFormatPCIBit.Visible; }
            set { radWideLabtoolMalaysianLocationDisplayFormatPCIBit.Visible = value; }
        }
        public bool RadWideLabtoolMalaysianLocationDisplayFormatPCIBit_Editable
        {
            get { return radWideLabtoolMalaysianLocationDisplayFormatPCIBit.Editable; }
            set { radWideLabtoolMalaysianLocationDisplayFormatPCIBit.Editable = value; }
        }
        internal string RadWideLabtoolMalaysianLocationDisplayFormatPCIBit_UILabel
        {
            get { return radWideLabtoolMalaysianLocationDisplayFormatPCIBit.UIName; }
        }
        /// <summary>
        /// Internal like the other hidden-flag accessors; the value passes through unchanged in
        /// both directions.
        /// </summary>
        internal bool RadWideLabtoolMalaysianLocationDisplayFormatPCIBit_HiddenStatic
        {
            get { return radWideLabtoolMalaysianLocationDisplayFormatPCIBit.HiddenStatic; }
            set { radWideLabtoolMalaysianLocationDisplayFormatPCIBit.HiddenStatic = value; }
        }
        internal bool RadWideLabtoolMalaysianLocationDisplayFormatPCIBit_HiddenDynamic
        {
            get { return radWideLabtoolMalaysianLocationDisplayFormatPCIBit.HiddenDynamic; }
            set { radWideLabtoolMalaysianLocationDisplayFormatPCIBit.HiddenDynamic = value; }
        }
        public bool RadWideLabtoolMalaysianLocationDisplayFormatPCIBit_HasDiffs
        {
            get { return radWideLabtoolMalaysianLocationDisplayFormatPCIBit._HasDiffs; }
        }

        /// <summary>
        /// Independent of the silent emergency capable bit: no accessor here reads one of these two
        /// fields to decide the other. Any dependency between them, such as the per-profile bit
        /// requiring the capable bit, would have to be enforced outside these properties.
        /// </summary>
        public bool RadWideLabtoolSilentEmergencyPerProfilePCIBit_Value
        {
            get { return radWideLabtoolSilentEmergencyPerProfilePCIBit.Value; }
            set { radWideLabtoolSilentEmergencyPerProfilePCIBit.Value = value; }
        }
        public AcpField<bool> RadWideLabtoolSilentEmergencyPerProfilePCIBit
        {
            get { return radWideLabtoolSilentEmergencyPerProfilePCIBit; }
        }
        public bool RadWideLabtoolSilentEmergencyPerProfilePCIBit_UIValue
        {
            get { return radWideLabtoolSilentEmergencyPerProfilePCIBit.Value; }
            set { radWideLabtoolSilentEmergencyPerProfilePCIBit.Value = value; }
        }
        public bool RadWideLabtoolSilentEmergencyPerProfilePCIBit_Applicable
        {
            get { return radWideLabtoolSilentEmergencyPerProfilePCIBit.Applicable; }
            set { radWideLabtoolSilentEmergencyPerProfilePCIBit.Applicable = value; }
        }
        public bool RadWideLabtoolSilentEmergencyPerProfilePCIBit_Valid
        {
            get { return radWideLabtoolSilentEmergencyPerProfilePCIBit.Valid; }
            set { radWideLabtoolSilentEmergencyPerProfilePCIBit.Valid = value; }
        }
        public bool RadWideLabtoolSilentEmergencyPerProfilePCIBit_Visible
        {
            get { return radWideLabtoolSilentEmergencyPerProfilePCIBit.Visible; }
            set { radWideLabtoolSilentEmergencyPerProfilePCIBit.Visible = value; }
        }
        public bool RadWideLabtoolSilentEmergencyPerProfilePCIBit_Editable
        {
            get { return radWideLabtoolSilentEmergencyPerProfilePCIBit.Editable; }
            set { radWideLabtoolSilentEmergencyPerProfilePCIBit.Editable = value; }
        }
        internal string RadWideLabtoolSilentEmergencyPerProfilePCIBit_UILabel
        {
            get { return radWideLabtoolSilentEmergencyPerProfilePCIBit.UIName; }
        }
        internal bool RadWideLabtoolSilentEmergencyPerProfilePCIBit_HiddenStatic
        {
            get { return radWideLabtoolSilentEmergencyPerProfilePCIBit.HiddenStatic; }
            set { radWideLabtoolSilentEmergencyPerProfilePCIBit.HiddenStatic = value; }
        }
        internal bool RadWideLabtoolSilentEmergencyPerProfilePCIBit_HiddenDynamic
        {
            get { return radWideLabtoolSilentEmergencyPerProfilePCIBit.HiddenDynamic; }
            set { radWideLabtoolSilentEmergencyPerProfilePCIBit.HiddenDynamic = value; }
        }
        public bool RadWideLabtoolSilentEmergencyPerProfilePCIBit_HasDiffs
        {
            // Read-only diff flag for the per-profile bit; it reflects only this field, not the
            // related silent emergency capable bit.
            get { return radWideLabtoolSilentEmergencyPerProfilePCIBit._HasDiffs; }
        }

        /// <summary>
        /// The smart messaging bit uses exactly the same pass-through accessors as the others; the
        /// trailing 2 belongs to the field name and is used as it stands.
        /// </summary>
        public bool RadWideLabtoolSmartMessaging2PCIBit_Value
        {
            get { return radWideLabtoolSmartMessaging2PCIBit.Value; }
            set { radWideLabtoolSmartMessaging2PCIBit.Value = value; }
        }
        public AcpField<bool> RadWideLabtoolSmartMessaging2PCIBit
        {
            get { return radWideLabtoolSmartMessaging2PCIBit; }
        }
        public bool RadWideLabtoolSmartMessaging2PCIBit_UIValue
        {
            get { return radWideLabtoolSmartMessaging2PCIBit.Value; }
            set { radWideLabtoolSmartMessaging2PCIBit.Value = value; }
        }
        public bool RadWideLabtoolSmartMessaging2PCIBit_Applicable
        {
            get { return radWideLabtoolSmartMessaging2PCIBit.Applicable; }
            set { radWideLabtoolSmartMessaging2PCIBit.Applicable = value; }
        }
        public bool RadWideLabtoolSmartMessaging2PCIBit_Valid
        {
            get { return radWideLabtoolSmartMessaging2PCIBit.Valid; }
            set { radWideLabtoolSmartMessaging2PCIBit.Valid = value; }
        }
        public bool RadWideLabtoolSmartMessaging2PCIBit_Visible
        {
            get { return radWideLabtoolSmartMessaging2PCIBit.Visible; }
            set { radWideLabtoolSmartMessaging2PCIBit.Visible = value; }
        }
        public bool RadWideLabtoolSmartMessaging2PCIBit_Editable
        {
            get { return radWideLabtoolSmartMessaging2PCIBit.Editable; }
            set { radWideLabtoolSmartMessaging2PCIBit.Editable = value; }
        }
        internal string RadWideLabtoolSmartMessaging2PCIBit_UILabel
        {
            get { return radWideLabtoolSmartMessaging2PCIBit.UIName; }
        }
        internal bool RadWideLabtoolSmartMessaging2PCIBit_HiddenStatic
        {
            get { return radWideLabtoolSmartMessaging2PCIBit.HiddenStatic; }
            set { radWideLabtoolSmartMessaging2PCIBit.HiddenStatic = value; }
        }
        internal bool RadWideLabtoolSmartMessaging2PCIBit_HiddenDynamic
        {
            get { return radWideLabtoolSmartMessaging2PCIBit.HiddenDynamic; }
            set { radWideLabtoolSmartMessaging2PCIBit.HiddenDynamic = value; }
        }
        /// <summary>
        /// As with the other diff flags, there is no setter, so diff state for this bit cannot be
        /// cleared through Labtool.
        /// </summary>
        public bool RadWideLabtoolSmartMessaging2PCIBit_HasDiffs
        {
            get { return radWideLabtoolSmartMessaging2PCIBit._HasDiffs; }
        }

        /// <summary>
        /// The last bit in this file, with the same layout. Setters here accept either boolean with
        /// no check, so true and false are both always written through to the field.
        /// </summary>
        public bool RadWideLabtoolDincValuePreservationPCIBit_Value
        {
            get { return radWideLabtoolDincValuePreservationPCIBit.Value; }
            set { radWideLabtoolDincValuePreservationPCIBit.Value = value; }
        }
        public AcpField<bool> RadWideLabtoolDincValuePreservationPCIBit
        {
            get { return radWideLabtoolDincValuePreservationPCIBit; }
        }
        public bool RadWideLabtoolDincValuePreservationPCIBit_UIValue
        {
            get { return radWideLabtoolDincValuePreservationPCIBit.Value; }
            set { radWideLabtoolDincValuePreservationPCIBit.Value = value; }
        }
        public bool RadWideLabtoolDincValuePreservationPCIBit_Applicable
        {
            get { return radWideLabtoolDincValuePreservationPCIBit.Applicable; }
            set { radWideLabtoolDincValuePreservationPCIBit.Applicable = value; }
        }
        public bool RadWideLabtoolDincValuePreservationPCIBit_Valid
        {
            get { return radWideLabtoolDincValuePreservationPCIBit.Valid; }
            set { radWideLabtoolDincValuePreservationPCIBit.Valid = value; }
        }
        public bool RadWideLabtoolDincValuePreservationPCIBit_Visible
        {
            get { return radWideLabtoolDincValuePreservationPCIBit.Visible; }
            set { radWideLabtoolDincValuePreservationPCIBit.Visible = value; }
        }
        public bool RadWideLabtoolDincValuePreservationPCIBit_Editable
        {
            get { return radWideLabtoolDincValuePreservationPCIBit.Editable; }
            set { radWideLabtoolDincValuePreservationPCIBit.Editable = value; }
        }
        internal string RadWideLabtoolDincValuePreservationPCIBit_UILabel
        {
            get { return radWideLabtoolDincValuePreservationPCIBit.UIName; }
        }
        internal bool RadWideLabtoolDincValuePreservationPCIBit_HiddenStatic
        {
            get { return radWideLabtoolDincValuePreservationPCIBit.HiddenStatic; }
            set { radWideLabtoolDincValuePreservationPCIBit.HiddenStatic = value; }
        }
        internal bool RadWideLabtoolDincValuePreservationPCIBit_HiddenDynamic
        {
            get { return radWideLabtoolDincValuePreservationPCIBit.HiddenDynamic; }
            set { radWideLabtoolDincValuePreservationPCIBit.HiddenDynamic = value; }
        }
        public bool RadWideLabtoolDincValuePreservationPCIBit_HasDiffs
        {
            // Diff flag for the last bit; like every _HasDiffs accessor in this file it is a plain
            // read of the field.
            get { return radWideLabtoolDincValuePreservationPCIBit._HasDiffs; }
        }

        /// <summary>
        /// Resolves another feature recordset by id through the owning recordset's container
        /// document. ParentRecset and its ContainerDoc are both checked first, so a section not
        /// attached to a document gets null back instead of an exception. For example, with
        /// ParentRecset set but ContainerDoc null, the result is null. Callers must therefore be
        /// ready for a null result.
        /// </summary>
        private SeldeTro.IAcpRecordset GetFeature(int id)
        {
            // Starts as null so that a single return covers both the detached case and the found
            // case.
            SeldeTro.IAcpRecordset tempFeature = null;
            // The && short-circuits, so ContainerDoc is read only after ParentRecset is known to
            // be non-null; reversing the checks or dropping the first one would throw on a
            // detached section.
            if (this.ParentRecset != null && this.ParentRecset.ContainerDoc != null)
            {
                // The id is passed through unchanged, with no range check here, so zero or
                // negative ids reach the document as they are and the result is whatever the
                // document returns for them.
                tempFeature = this.ParentRecset.ContainerDoc.GetFeature(id);
            }
            return tempFeature;
        }
    }

}
