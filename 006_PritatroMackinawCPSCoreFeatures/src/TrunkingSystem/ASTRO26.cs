/*
 * Holds sixteen configuration fields for one trunking-system feature section and exposes each
 * through a family of pass-through properties for its value, display text, limits, and its
 * applicable, valid, visible, editable and hidden flags. The public constructor runs Init, which
 * builds every field object with its default, UI-name resource, user-view type and transfer order,
 * then sets the section's own name, Id and order. Init(List<string>) rebuilds only the fields
 * named in a list during a drop operation. SetConstraints attaches TrunkingSystemConstraints rules
 * to field flags, and SetupDependencies links each field to the source fields it depends on.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Runtime.Serialization;
    using AcpBusinessLayer;
    using SeldeTro;
    using CommonResources;

    

    /// <summary>
    /// Every accessor below reads a private field object, so an instance needs its fields built
    /// before any property is touched. The public constructor does this through Init; the
    /// serialization constructor only forwards to its base. SetConstraints and SetupDependencies
    /// are separate overrides. SetupDependencies also needs Parent to be a TrunkingSystem, and
    /// needs FeatureManager to return the DVRSWide and lab-tool features it reaches into.
    /// </summary>
    [Serializable]
    public class ASTRO26 : FeatureSection
    {
        #region Constructors

        /// <summary>
        /// Runs Init as soon as base(parent) returns, so all sixteen fields exist before any
        /// property is read. Without this call every field would stay null, and every accessor
        /// below would throw NullReferenceException.
        /// </summary>
        public ASTRO26(FeatureNode parent) : base(parent)
        {
            Init();
        }

        /// <summary>
        /// Used by the serialization formatter. It does not call Init, so any field objects come
        /// only from what base(info, context) restores. Nothing here reapplies view types, transfer
        /// orders or ShowHexValue.
        /// </summary>
        protected ASTRO26(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        #endregion // Constructors

        #region UI Accessor  Properties

        /// <summary>
        /// Section-level diff flag read from the base class. It is separate from the per-field
        /// _HasDiffs properties further down, and this class never combines the two.
        /// </summary>
        public bool HasDiffs
        {
            get { return base._HasDiffs; }
        }

        /// <summary>
        /// Each field gets the same wrapper set: a typed Value, the field object itself, a UI
        /// value, the Applicable, Valid, Visible and Editable flags, an internal label, two
        /// internal hidden flags and a read-only diff flag. None of them keeps state of its own;
        /// every getter and setter forwards to the current field object, so a read after
        /// Init(List&lt;string&gt;) has replaced that object sees the new instance.
        /// </summary>
        public bool TrkSysASTRO25EndF2TDMATransmitOnOutOfRange_A1394Value
		{
			get { return trkSysASTRO25EndF2TDMATransmitOnOutOfRange_A1394.Value; }
			set { trkSysASTRO25EndF2TDMATransmitOnOutOfRange_A1394.Value = value; }
		}

        /// <summary>
        /// Returns the live field object, which is what SetupDependencies passes to
        /// AddDependentObject. A reference captured before Init(List&lt;string&gt;) replaces this
        /// field still points at the old object; a caller that cached it would not see the rebuilt
        /// one.
        /// </summary>
        public AcpField<bool> TrkSysASTRO25EndF2TDMATransmitOnOutOfRange_A1394
		{
			get { return trkSysASTRO25EndF2TDMATransmitOnOutOfRange_A1394; }
		}
		/// <summary>
		/// For boolean fields the UI value is the raw bool, read and written exactly like the Value
		/// property above. Only the range and list fields turn their UI value into a string.
		/// </summary>
		public bool TrkSysASTRO25EndF2TDMATransmitOnOutOfRange_A1394_UIValue
		{
			get { return trkSysASTRO25EndF2TDMATransmitOnOutOfRange_A1394.Value; }
			set { trkSysASTRO25EndF2TDMATransmitOnOutOfRange_A1394.Value = value; }
		}
		/// <summary>
		/// These setters write the flag onto the field directly. SetConstraints assigns different
		/// members (IsApplicable, IsValid, IsVisible), so a value forced here and a rule attached
		/// there both live on the field, and this class does not decide which of them wins.
		/// </summary>
		public bool TrkSysASTRO25EndF2TDMATransmitOnOutOfRange_A1394_Applicable
		{
			get { return trkSysASTRO25EndF2TDMATransmitOnOutOfRange_A1394.Applicable; }
			set { trkSysASTRO25EndF2TDMATransmitOnOutOfRange_A1394.Applicable = value; }
		}
		public bool TrkSysASTRO25EndF2TDMATransmitOnOutOfRange_A1394_Valid
		{
			get { return trkSysASTRO25EndF2TDMATransmitOnOutOfRange_A1394.Valid; }
			set { trkSysASTRO25EndF2TDMATransmitOnOutOfRange_A1394.Valid = value; }
		}
		public bool TrkSysASTRO25EndF2TDMATransmitOnOutOfRange_A1394_Visible
		{
			get { return trkSysASTRO25EndF2TDMATransmitOnOutOfRange_A1394.Visible; }
			set { trkSysASTRO25EndF2TDMATransmitOnOutOfRange_A1394.Visible = value; }
		}
		public bool TrkSysASTRO25EndF2TDMATransmitOnOutOfRange_A1394_Editable
		{
			get { return trkSysASTRO25EndF2TDMATransmitOnOutOfRange_A1394.Editable; }
			set { trkSysASTRO25EndF2TDMATransmitOnOutOfRange_A1394.Editable = value; }
		}
		/// <summary>
		/// Read-only and internal. It returns the UIName the field was constructed with, here the
		/// ID_ENDX2TDMATRANSMITONOUTOFRANGE resource passed in Init.
		/// </summary>
		internal string TrkSysASTRO25EndF2TDMATransmitOnOutOfRange_A1394_UILabel
		{
			get { return trkSysASTRO25EndF2TDMATransmitOnOutOfRange_A1394.UIName; }
		}

		/// <summary>
		/// HiddenStatic and HiddenDynamic are two independent internal flags with no logic of their
		/// own in these accessors. Visible above is a third, public flag, and this class never
		/// derives one of them from another.
		/// </summary>
		internal bool TrkSysASTRO25EndF2TDMATransmitOnOutOfRange_A1394_HiddenStatic
		{
			get { return trkSysASTRO25EndF2TDMATransmitOnOutOfRange_A1394.HiddenStatic; }
			set { trkSysASTRO25EndF2TDMATransmitOnOutOfRange_A1394.HiddenStatic = value; }
		}

		internal bool TrkSysASTRO25EndF2TDMATransmitOnOutOfRange_A1394_HiddenDynamic
		{
			get { return trkSysASTRO25EndF2TDMATransmitOnOutOfRange_A1394.HiddenDynamic; }
			set { trkSysASTRO25EndF2TDMATransmitOnOutOfRange_A1394.HiddenDynamic = value; }
		}
		/// <summary>
		/// Per-field diff flag, read straight from the field's _HasDiffs. This class offers no
		/// setter for it.
		/// </summary>
		public bool TrkSysASTRO25EndF2TDMATransmitOnOutOfRange_A1394_HasDiffs
        {
            get { return trkSysASTRO25EndF2TDMATransmitOnOutOfRange_A1394._HasDiffs; }
        }

        /// <summary>
        /// Value of the F2 voice-capable flag. SetupDependencies registers this field as a source
        /// for the end-of-transmit flag above (A1394), whose IsApplicable rule in SetConstraints is
        /// ConX2VoiceCapableIsEnabled. Its own validity rule is
        /// ConIsMutualExclusiveWithInterWACNRoaming, and it depends on both the general system type
        /// field and the general coverage type field.
        /// </summary>
        public bool TrkSysASTRO25F2VoiceCapable_A1395Value
		{
			get { return trkSysASTRO25F2VoiceCapable_A1395.Value; }
			set { trkSysASTRO25F2VoiceCapable_A1395.Value = value; }
		}

        /// <summary>
        /// The field object handed to AddDependentObject twice in SetupDependencies: once as a
        /// dependent of system type and coverage type, and once as the source for A1394.
        /// </summary>
        public AcpField<bool> TrkSysASTRO25F2VoiceCapable_A1395
		{
			get { return trkSysASTRO25F2VoiceCapable_A1395; }
		}
		public bool TrkSysASTRO25F2VoiceCapable_A1395_UIValue
		{
			get { return trkSysASTRO25F2VoiceCapable_A1395.Value; }
			set { trkSysASTRO25F2VoiceCapable_A1395.Value = value; }
		}
		public bool TrkSysASTRO25F2VoiceCapable_A1395_Applicable
		{
			get { return trkSysASTRO25F2VoiceCapable_A1395.Applicable; }
			set { trkSysASTRO25F2VoiceCapable_A1395.Applicable = value; }
		}
		public bool TrkSysASTRO25F2VoiceCapable_A1395_Valid
		{
			get { return trkSysASTRO25F2VoiceCapable_A1395.Valid; }
			set { trkSysASTRO25F2VoiceCapable_A1395.Valid = value; }
		}
		public bool TrkSysASTRO25F2VoiceCapable_A1395_Visible
		{
			get { return trkSysASTRO25F2VoiceCapable_A1395.Visible; }
			set { trkSysASTRO25F2VoiceCapable_A1395.Visible = value; }
		}
		public bool TrkSysASTRO25F2VoiceCapable_A1395_Editable
		{
			get { return trkSysASTRO25F2VoiceCapable_A1395.Editable; }
			set { trkSysASTRO25F2VoiceCapable_A1395.Editable = value; }
		}
		internal string TrkSysASTRO25F2VoiceCapable_A1395_UILabel
		{
			get { return trkSysASTRO25F2VoiceCapable_A1395.UIName; }
		}

		internal bool TrkSysASTRO25F2VoiceCapable_A1395_HiddenStatic
		{
			get { return trkSysASTRO25F2VoiceCapable_A1395.HiddenStatic; }
			set { trkSysASTRO25F2VoiceCapable_A1395.HiddenStatic = value; }
		}

		internal bool TrkSysASTRO25F2VoiceCapable_A1395_HiddenDynamic
		{
			get { return trkSysASTRO25F2VoiceCapable_A1395.HiddenDynamic; }
			set { trkSysASTRO25F2VoiceCapable_A1395.HiddenDynamic = value; }
		}
		/// <summary>
		/// The diff flag reads from whichever object currently sits in the field. After a drop
		/// rebuild, it reflects the new object rather than the one that was edited before.
		/// </summary>
		public bool TrkSysASTRO25F2VoiceCapable_A1395_HasDiffs
        {
            get { return trkSysASTRO25F2VoiceCapable_A1395._HasDiffs; }
        }

        /// <summary>
        /// First integer range field. Value is the stored int, while the string UIValue below goes
        /// through the field's own conversion. Init builds it with default 2, Min 0, Max 63,
        /// StepSize 15, and passes ID_INFINITE as its 'UI Inf Value' argument.
        /// </summary>
        public int TrkSysASTRO25BusyUpdateTimesec_A7574Value
		{
			get { return trkSysASTRO25BusyUpdateTimesec_A7574.Value; }
			set { trkSysASTRO25BusyUpdateTimesec_A7574.Value = value; }
		}

        /// <summary>
        /// Range-field accessors add Min, Max and Step on top of the boolean set. Their UIValue is
        /// a string rather than a bool.
        /// </summary>
        public AcpSimpleRangeField TrkSysASTRO25BusyUpdateTimesec_A7574
		{
			get { return trkSysASTRO25BusyUpdateTimesec_A7574; }
		}
		/// <summary>
		/// String form of the value. Parsing and range checks for text written here belong to
		/// AcpSimpleRangeField; this wrapper adds none.
		/// </summary>
		public string TrkSysASTRO25BusyUpdateTimesec_A7574_UIValue
		{
			get { return trkSysASTRO25BusyUpdateTimesec_A7574.UIValue; }
			set { trkSysASTRO25BusyUpdateTimesec_A7574.UIValue = value; }
		}
		/// <summary>
		/// Min, Max and Step are internal and writable, so code in the same assembly can move the
		/// limits after Init. None of these wrappers touches Value when a limit changes. With
		/// Init's numbers the configured span is 0 to 63 inclusive, which is 64 values.
		/// </summary>
		internal int TrkSysASTRO25BusyUpdateTimesec_A7574Min
		{
			get { return trkSysASTRO25BusyUpdateTimesec_A7574.Min; }
			set { trkSysASTRO25BusyUpdateTimesec_A7574.Min = value; }
		}
		internal int TrkSysASTRO25BusyUpdateTimesec_A7574Max
		{
			get { return trkSysASTRO25BusyUpdateTimesec_A7574.Max; }
			set { trkSysASTRO25BusyUpdateTimesec_A7574.Max = value; }
		}

		internal int TrkSysASTRO25BusyUpdateTimesec_A7574Step
		{
			get { return trkSysASTRO25BusyUpdateTimesec_A7574.StepSize; }
			set { trkSysASTRO25BusyUpdateTimesec_A7574.StepSize = value; }
		}
		/// <summary>
		/// Flag setters on range fields behave as they do on boolean fields: plain forwarding, with
		/// no comparison against Min or Max.
		/// </summary>
		public bool TrkSysASTRO25BusyUpdateTimesec_A7574_Applicable
		{
			get { return trkSysASTRO25BusyUpdateTimesec_A7574.Applicable; }
			set { trkSysASTRO25BusyUpdateTimesec_A7574.Applicable = value; }
		}
		public bool TrkSysASTRO25BusyUpdateTimesec_A7574_Valid
		{
			get { return trkSysASTRO25BusyUpdateTimesec_A7574.Valid; }
			set { trkSysASTRO25BusyUpdateTimesec_A7574.Valid = value; }
		}
		public bool TrkSysASTRO25BusyUpdateTimesec_A7574_Visible
		{
			get { return trkSysASTRO25BusyUpdateTimesec_A7574.Visible; }
			set { trkSysASTRO25BusyUpdateTimesec_A7574.Visible = value; }
		}
		public bool TrkSysASTRO25BusyUpdateTimesec_A7574_Editable
		{
			get { return trkSysASTRO25BusyUpdateTimesec_A7574.Editable; }
			set { trkSysASTRO25BusyUpdateTimesec_A7574.Editable = value; }
		}
		internal string TrkSysASTRO25BusyUpdateTimesec_A7574_UILabel
		{
			get { return trkSysASTRO25BusyUpdateTimesec_A7574.UIName; }
		}

		internal bool TrkSysASTRO25BusyUpdateTimesec_A7574_HiddenStatic
		{
			get { return trkSysASTRO25BusyUpdateTimesec_A7574.HiddenStatic; }
			set { trkSysASTRO25BusyUpdateTimesec_A7574.HiddenStatic = value; }
		}

		internal bool TrkSysASTRO25BusyUpdateTimesec_A7574_HiddenDynamic
		{
			get { return trkSysASTRO25BusyUpdateTimesec_A7574.HiddenDynamic; }
			set { trkSysASTRO25BusyUpdateTimesec_A7574.HiddenDynamic = value; }
		}
		public bool TrkSysASTRO25BusyUpdateTimesec_A7574_HasDiffs
        {
            get { return trkSysASTRO25BusyUpdateTimesec_A7574._HasDiffs; }
        }

        /// <summary>
        /// Integer address field. Init gives it Min 0 and Max 16777215, which is 2^24 − 1, so every
        /// value inside the limits fits in 24 bits. The default, 16777212, sits three below that
        /// maximum.
        /// </summary>
        public int TrkSysASTRO25DefaultRCMAddress_A7813Value
		{
			get { return trkSysASTRO25DefaultRCMAddress_A7813.Value; }
			set { trkSysASTRO25DefaultRCMAddress_A7813.Value = value; }
		}

        /// <summary>
        /// The address field object. SetupDependencies registers it as a dependent of the general
        /// system type field, and SetConstraints gives it only a visibility rule.
        /// </summary>
        public AcpSimpleRangeField TrkSysASTRO25DefaultRCMAddress_A7813
		{
			get { return trkSysASTRO25DefaultRCMAddress_A7813; }
		}
		public string TrkSysASTRO25DefaultRCMAddress_A7813_UIValue
		{
			get { return trkSysASTRO25DefaultRCMAddress_A7813.UIValue; }
			set { trkSysASTRO25DefaultRCMAddress_A7813.UIValue = value; }
		}
		/// <summary>
		/// Hex text view of the same value. No other field in the section has a HexUIValue wrapper,
		/// and this is the only field for which Init sets ShowHexValue to true; every other range
		/// field sets it false.
		/// </summary>
		public string TrkSysASTRO25DefaultRCMAddress_A7813_HexUIValue
		{
			get { return trkSysASTRO25DefaultRCMAddress_A7813.HexUIValue; }
			set { trkSysASTRO25DefaultRCMAddress_A7813.HexUIValue = value; }
		}

		internal int TrkSysASTRO25DefaultRCMAddress_A7813Min
		{
			get { return trkSysASTRO25DefaultRCMAddress_A7813.Min; }
			set { trkSysASTRO25DefaultRCMAddress_A7813.Min = value; }
		}
		internal int TrkSysASTRO25DefaultRCMAddress_A7813Max
		{
			get { return trkSysASTRO25DefaultRCMAddress_A7813.Max; }
			set { trkSysASTRO25DefaultRCMAddress_A7813.Max = value; }
		}

		internal int TrkSysASTRO25DefaultRCMAddress_A7813Step
		{
			get { return trkSysASTRO25DefaultRCMAddress_A7813.StepSize; }
			set { trkSysASTRO25DefaultRCMAddress_A7813.StepSize = value; }
		}
		public bool TrkSysASTRO25DefaultRCMAddress_A7813_Applicable
		{
			get { return trkSysASTRO25DefaultRCMAddress_A7813.Applicable; }
			set { trkSysASTRO25DefaultRCMAddress_A7813.Applicable = value; }
		}
		public bool TrkSysASTRO25DefaultRCMAddress_A7813_Valid
		{
			get { return trkSysASTRO25DefaultRCMAddress_A7813.Valid; }
			set { trkSysASTRO25DefaultRCMAddress_A7813.Valid = value; }
		}
		public bool TrkSysASTRO25DefaultRCMAddress_A7813_Visible
		{
			get { return trkSysASTRO25DefaultRCMAddress_A7813.Visible; }
			set { trkSysASTRO25DefaultRCMAddress_A7813.Visible = value; }
		}
		public bool TrkSysASTRO25DefaultRCMAddress_A7813_Editable
		{
			get { return trkSysASTRO25DefaultRCMAddress_A7813.Editable; }
			set { trkSysASTRO25DefaultRCMAddress_A7813.Editable = value; }
		}
		internal string TrkSysASTRO25DefaultRCMAddress_A7813_UILabel
		{
			get { return trkSysASTRO25DefaultRCMAddress_A7813.UIName; }
		}

		internal bool TrkSysASTRO25DefaultRCMAddress_A7813_HiddenStatic
		{
			get { return trkSysASTRO25DefaultRCMAddress_A7813.HiddenStatic; }
			set { trkSysASTRO25DefaultRCMAddress_A7813.HiddenStatic = value; }
		}

		internal bool TrkSysASTRO25DefaultRCMAddress_A7813_HiddenDynamic
		{
			get { return trkSysASTRO25DefaultRCMAddress_A7813.HiddenDynamic; }
			set { trkSysASTRO25DefaultRCMAddress_A7813.HiddenDynamic = value; }
		}
		public bool TrkSysASTRO25DefaultRCMAddress_A7813_HasDiffs
        {
            get { return trkSysASTRO25DefaultRCMAddress_A7813._HasDiffs; }
        }

        /// <summary>
        /// Force-unmute field, built with default 48, Min 0, Max 255 and StepSize 25. It is the
        /// only field that passes ID_IMMEDIATE as its 'UI Inf Value' argument.
        /// </summary>
        public int TrkSysASTRO25ForceUnmuteTimems_A8141Value
		{
			get { return trkSysASTRO25ForceUnmuteTimems_A8141.Value; }
			set { trkSysASTRO25ForceUnmuteTimems_A8141.Value = value; }
		}

        public AcpSimpleRangeField TrkSysASTRO25ForceUnmuteTimems_A8141
		{
			get { return trkSysASTRO25ForceUnmuteTimems_A8141; }
		}
		public string TrkSysASTRO25ForceUnmuteTimems_A8141_UIValue
		{
			get { return trkSysASTRO25ForceUnmuteTimems_A8141.UIValue; }
			set { trkSysASTRO25ForceUnmuteTimems_A8141.UIValue = value; }
		}
		internal int TrkSysASTRO25ForceUnmuteTimems_A8141Min
		{
			get { return trkSysASTRO25ForceUnmuteTimems_A8141.Min; }
			set { trkSysASTRO25ForceUnmuteTimems_A8141.Min = value; }
		}
		internal int TrkSysASTRO25ForceUnmuteTimems_A8141Max
		{
			get { return trkSysASTRO25ForceUnmuteTimems_A8141.Max; }
			set { trkSysASTRO25ForceUnmuteTimems_A8141.Max = value; }
		}

		internal int TrkSysASTRO25ForceUnmuteTimems_A8141Step
		{
			get { return trkSysASTRO25ForceUnmuteTimems_A8141.StepSize; }
			set { trkSysASTRO25ForceUnmuteTimems_A8141.StepSize = value; }
		}
		public bool TrkSysASTRO25ForceUnmuteTimems_A8141_Applicable
		{
			get { return trkSysASTRO25ForceUnmuteTimems_A8141.Applicable; }
			set { trkSysASTRO25ForceUnmuteTimems_A8141.Applicable = value; }
		}
		public bool TrkSysASTRO25ForceUnmuteTimems_A8141_Valid
		{
			get { return trkSysASTRO25ForceUnmuteTimems_A8141.Valid; }
			set { trkSysASTRO25ForceUnmuteTimems_A8141.Valid = value; }
		}
		public bool TrkSysASTRO25ForceUnmuteTimems_A8141_Visible
		{
			get { return trkSysASTRO25ForceUnmuteTimems_A8141.Visible; }
			set { trkSysASTRO25ForceUnmuteTimems_A8141.Visible = value; }
		}
		public bool TrkSysASTRO25ForceUnmuteTimems_A8141_Editable
		{
			get { return trkSysASTRO25ForceUnmuteTimems_A8141.Editable; }
			set { trkSysASTRO25ForceUnmuteTimems_A8141.Editable = value; }
		}
		internal string TrkSysASTRO25ForceUnmuteTimems_A8141_UILabel
		{
			get { return trkSysASTRO25ForceUnmuteTimems_A8141.UIName; }
		}

		internal bool TrkSysASTRO25ForceUnmuteTimems_A8141_HiddenStatic
		{
			get { return trkSysASTRO25ForceUnmuteTimems_A8141.HiddenStatic; }
			set { trkSysASTRO25ForceUnmuteTimems_A8141.HiddenStatic = value; }
		}

		internal bool TrkSysASTRO25ForceUnmuteTimems_A8141_HiddenDynamic
		{
			get { return trkSysASTRO25ForceUnmuteTimems_A8141.HiddenDynamic; }
			set { trkSysASTRO25ForceUnmuteTimems_A8141.HiddenDynamic = value; }
		}
		public bool TrkSysASTRO25ForceUnmuteTimems_A8141_HasDiffs
        {
            get { return trkSysASTRO25ForceUnmuteTimems_A8141._HasDiffs; }
        }

        /// <summary>
        /// Default 5 in a 0 to 255 range with StepSize 1. Like the busy-update and response-pending
        /// fields, it passes ID_INFINITE as its 'UI Inf Value'.
        /// </summary>
        public int TrkSysASTRO25ISPSequenceLengthsec_A8354Value
		{
			get { return trkSysASTRO25ISPSequenceLengthsec_A8354.Value; }
			set { trkSysASTRO25ISPSequenceLengthsec_A8354.Value = value; }
		}

        public AcpSimpleRangeField TrkSysASTRO25ISPSequenceLengthsec_A8354
		{
			get { return trkSysASTRO25ISPSequenceLengthsec_A8354; }
		}
		public string TrkSysASTRO25ISPSequenceLengthsec_A8354_UIValue
		{
			get { return trkSysASTRO25ISPSequenceLengthsec_A8354.UIValue; }
			set { trkSysASTRO25ISPSequenceLengthsec_A8354.UIValue = value; }
		}
		internal int TrkSysASTRO25ISPSequenceLengthsec_A8354Min
		{
			get { return trkSysASTRO25ISPSequenceLengthsec_A8354.Min; }
			set { trkSysASTRO25ISPSequenceLengthsec_A8354.Min = value; }
		}
		internal int TrkSysASTRO25ISPSequenceLengthsec_A8354Max
		{
			get { return trkSysASTRO25ISPSequenceLengthsec_A8354.Max; }
			set { trkSysASTRO25ISPSequenceLengthsec_A8354.Max = value; }
		}

		internal int TrkSysASTRO25ISPSequenceLengthsec_A8354Step
		{
			get { return trkSysASTRO25ISPSequenceLengthsec_A8354.StepSize; }
			set { trkSysASTRO25ISPSequenceLengthsec_A8354.StepSize = value; }
		}
		public bool TrkSysASTRO25ISPSequenceLengthsec_A8354_Applicable
		{
			get { return trkSysASTRO25ISPSequenceLengthsec_A8354.Applicable; }
			set { trkSysASTRO25ISPSequenceLengthsec_A8354.Applicable = value; }
		}
		public bool TrkSysASTRO25ISPSequenceLengthsec_A8354_Valid
		{
			get { return trkSysASTRO25ISPSequenceLengthsec_A8354.Valid; }
			set { trkSysASTRO25ISPSequenceLengthsec_A8354.Valid = value; }
		}
		public bool TrkSysASTRO25ISPSequenceLengthsec_A8354_Visible
		{
			get { return trkSysASTRO25ISPSequenceLengthsec_A8354.Visible; }
			set { trkSysASTRO25ISPSequenceLengthsec_A8354.Visible = value; }
		}
		public bool TrkSysASTRO25ISPSequenceLengthsec_A8354_Editable
		{
			get { return trkSysASTRO25ISPSequenceLengthsec_A8354.Editable; }
			set { trkSysASTRO25ISPSequenceLengthsec_A8354.Editable = value; }
		}
		internal string TrkSysASTRO25ISPSequenceLengthsec_A8354_UILabel
		{
			get { return trkSysASTRO25ISPSequenceLengthsec_A8354.UIName; }
		}

		internal bool TrkSysASTRO25ISPSequenceLengthsec_A8354_HiddenStatic
		{
			get { return trkSysASTRO25ISPSequenceLengthsec_A8354.HiddenStatic; }
			set { trkSysASTRO25ISPSequenceLengthsec_A8354.HiddenStatic = value; }
		}

		internal bool TrkSysASTRO25ISPSequenceLengthsec_A8354_HiddenDynamic
		{
			get { return trkSysASTRO25ISPSequenceLengthsec_A8354.HiddenDynamic; }
			set { trkSysASTRO25ISPSequenceLengthsec_A8354.HiddenDynamic = value; }
		}
		public bool TrkSysASTRO25ISPSequenceLengthsec_A8354_HasDiffs
        {
            get { return trkSysASTRO25ISPSequenceLengthsec_A8354._HasDiffs; }
        }

        /// <summary>
        /// Unlike the other integer fields, this one is an AcpCustomRangeField. Init constructs it
        /// with its own UnpackAndpackRangeValueToLogicalIndexForMaxSlotSize converter object, which
        /// the simple range fields do not receive. Its default is 1 in a 0 to 15 range with
        /// StepSize 1, and its last constructor argument is ID_UNBOUNDED.
        /// </summary>
        public int TrkSysASTRO25MaximumSlotSizems_A8478Value
		{
			get { return trkSysASTRO25MaximumSlotSizems_A8478.Value; }
			set { trkSysASTRO25MaximumSlotSizems_A8478.Value = value; }
		}

        /// <summary>
        /// Because its declared type differs from the other integer fields, code that takes
        /// AcpSimpleRangeField cannot be handed this accessor's result through this property's
        /// declared type.
        /// </summary>
        public AcpCustomRangeField TrkSysASTRO25MaximumSlotSizems_A8478
		{
			get { return trkSysASTRO25MaximumSlotSizems_A8478; }
		}
		public string TrkSysASTRO25MaximumSlotSizems_A8478_UIValue
		{
			get { return trkSysASTRO25MaximumSlotSizems_A8478.UIValue; }
			set { trkSysASTRO25MaximumSlotSizems_A8478.UIValue = value; }
		}
		/// <summary>
		/// Min, Max and Step forward to the custom field just as they do for the simple ones.
		/// Init's limits of 0 and 15 give sixteen possible stored values.
		/// </summary>
		internal int TrkSysASTRO25MaximumSlotSizems_A8478Min
		{
			get { return trkSysASTRO25MaximumSlotSizems_A8478.Min; }
			set { trkSysASTRO25MaximumSlotSizems_A8478.Min = value; }
		}
		internal int TrkSysASTRO25MaximumSlotSizems_A8478Max
		{
			get { return trkSysASTRO25MaximumSlotSizems_A8478.Max; }
			set { trkSysASTRO25MaximumSlotSizems_A8478.Max = value; }
		}

		internal int TrkSysASTRO25MaximumSlotSizems_A8478Step
		{
			get { return trkSysASTRO25MaximumSlotSizems_A8478.StepSize; }
			set { trkSysASTRO25MaximumSlotSizems_A8478.StepSize = value; }
		}
		public bool TrkSysASTRO25MaximumSlotSizems_A8478_Applicable
		{
			get { return trkSysASTRO25MaximumSlotSizems_A8478.Applicable; }
			set { trkSysASTRO25MaximumSlotSizems_A8478.Applicable = value; }
		}
		public bool TrkSysASTRO25MaximumSlotSizems_A8478_Valid
		{
			get { return trkSysASTRO25MaximumSlotSizems_A8478.Valid; }
			set { trkSysASTRO25MaximumSlotSizems_A8478.Valid = value; }
		}
		public bool TrkSysASTRO25MaximumSlotSizems_A8478_Visible
		{
			get { return trkSysASTRO25MaximumSlotSizems_A8478.Visible; }
			set { trkSysASTRO25MaximumSlotSizems_A8478.Visible = value; }
		}
		public bool TrkSysASTRO25MaximumSlotSizems_A8478_Editable
		{
			get { return trkSysASTRO25MaximumSlotSizems_A8478.Editable; }
			set { trkSysASTRO25MaximumSlotSizems_A8478.Editable = value; }
		}
		internal string TrkSysASTRO25MaximumSlotSizems_A8478_UILabel
		{
			get { return trkSysASTRO25MaximumSlotSizems_A8478.UIName; }
		}

		internal bool TrkSysASTRO25MaximumSlotSizems_A8478_HiddenStatic
		{
			get { return trkSysASTRO25MaximumSlotSizems_A8478.HiddenStatic; }
			set { trkSysASTRO25MaximumSlotSizems_A8478.HiddenStatic = value; }
		}

		internal bool TrkSysASTRO25MaximumSlotSizems_A8478_HiddenDynamic
		{
			get { return trkSysASTRO25MaximumSlotSizems_A8478.HiddenDynamic; }
			set { trkSysASTRO25MaximumSlotSizems_A8478.HiddenDynamic = value; }
		}
		public bool TrkSysASTRO25MaximumSlotSizems_A8478_HasDiffs
        {
            get { return trkSysASTRO25MaximumSlotSizems_A8478._HasDiffs; }
        }

        /// <summary>
        /// Boolean flag defaulting to true. SetConstraints gives it only a visibility rule, and
        /// SetupDependencies makes it depend only on the general system type field.
        /// </summary>
        public bool TrkSysASTRO25PritatroProprietaryFeatures_A8547Value
		{
			get { return trkSysASTRO25PritatroProprietaryFeatures_A8547.Value; }
			set { trkSysASTRO25PritatroProprietaryFeatures_A8547.Value = value; }
		}

        public AcpField<bool> TrkSysASTRO25PritatroProprietaryFeatures_A8547
		{
			get { return trkSysASTRO25PritatroProprietaryFeatures_A8547; }
		}
		public bool TrkSysASTRO25PritatroProprietaryFeatures_A8547_UIValue
		{
			get { return trkSysASTRO25PritatroProprietaryFeatures_A8547.Value; }
			set { trkSysASTRO25PritatroProprietaryFeatures_A8547.Value = value; }
		}
		public bool TrkSysASTRO25PritatroProprietaryFeatures_A8547_Applicable
		{
			get { return trkSysASTRO25PritatroProprietaryFeatures_A8547.Applicable; }
			set { trkSysASTRO25PritatroProprietaryFeatures_A8547.Applicable = value; }
		}
		public bool TrkSysASTRO25PritatroProprietaryFeatures_A8547_Valid
		{
			get { return trkSysASTRO25PritatroProprietaryFeatures_A8547.Valid; }
			set { trkSysASTRO25PritatroProprietaryFeatures_A8547.Valid = value; }
		}
		public bool TrkSysASTRO25PritatroProprietaryFeatures_A8547_Visible
		{
			get { return trkSysASTRO25PritatroProprietaryFeatures_A8547.Visible; }
			set { trkSysASTRO25PritatroProprietaryFeatures_A8547.Visible = value; }
		}
		public bool TrkSysASTRO25PritatroProprietaryFeatures_A8547_Editable
		{
			get { return trkSysASTRO25PritatroProprietaryFeatures_A8547.Editable; }
			set { trkSysASTRO25PritatroProprietaryFeatures_A8547.Editable = value; }
		}
		internal string TrkSysASTRO25PritatroProprietaryFeatures_A8547_UILabel
		{
			get { return trkSysASTRO25PritatroProprietaryFeatures_A8547.UIName; }
		}

		internal bool TrkSysASTRO25PritatroProprietaryFeatures_A8547_HiddenStatic
		{
			get { return trkSysASTRO25PritatroProprietaryFeatures_A8547.HiddenStatic; }
			set { trkSysASTRO25PritatroProprietaryFeatures_A8547.HiddenStatic = value; }
		}

		internal bool TrkSysASTRO25PritatroProprietaryFeatures_A8547_HiddenDynamic
		{
			get { return trkSysASTRO25PritatroProprietaryFeatures_A8547.HiddenDynamic; }
			set { trkSysASTRO25PritatroProprietaryFeatures_A8547.HiddenDynamic = value; }
		}
		public bool TrkSysASTRO25PritatroProprietaryFeatures_A8547_HasDiffs
        {
            get { return trkSysASTRO25PritatroProprietaryFeatures_A8547._HasDiffs; }
        }

        /// <summary>
        /// PTT warning field: default 30, Min 0, Max 255, StepSize 25. It is the only field that
        /// passes ID_DISABLED as its 'UI Inf Value'.
        /// </summary>
        public int TrkSysASTRO25PTTWarningTimems_A8781Value
		{
			get { return trkSysASTRO25PTTWarningTimems_A8781.Value; }
			set { trkSysASTRO25PTTWarningTimems_A8781.Value = value; }
		}

        public AcpSimpleRangeField TrkSysASTRO25PTTWarningTimems_A8781
		{
			get { return trkSysASTRO25PTTWarningTimems_A8781; }
		}
		public string TrkSysASTRO25PTTWarningTimems_A8781_UIValue
		{
			get { return trkSysASTRO25PTTWarningTimems_A8781.UIValue; }
			set { trkSysASTRO25PTTWarningTimems_A8781.UIValue = value; }
		}
		internal int TrkSysASTRO25PTTWarningTimems_A8781Min
		{
			get { return trkSysASTRO25PTTWarningTimems_A8781.Min; }
			set { trkSysASTRO25PTTWarningTimems_A8781.Min = value; }
		}
		internal int TrkSysASTRO25PTTWarningTimems_A8781Max
		{
			get { return trkSysASTRO25PTTWarningTimems_A8781.Max; }
			set { trkSysASTRO25PTTWarningTimems_A8781.Max = value; }
		}

		internal int TrkSysASTRO25PTTWarningTimems_A8781Step
		{
			get { return trkSysASTRO25PTTWarningTimems_A8781.StepSize; }
			set { trkSysASTRO25PTTWarningTimems_A8781.StepSize = value; }
		}
		public bool TrkSysASTRO25PTTWarningTimems_A8781_Applicable
		{
			get { return trkSysASTRO25PTTWarningTimems_A8781.Applicable; }
			set { trkSysASTRO25PTTWarningTimems_A8781.Applicable = value; }
		}
		public bool TrkSysASTRO25PTTWarningTimems_A8781_Valid
		{
			get { return trkSysASTRO25PTTWarningTimems_A8781.Valid; }
			set { trkSysASTRO25PTTWarningTimems_A8781.Valid = value; }
		}
		public bool TrkSysASTRO25PTTWarningTimems_A8781_Visible
		{
			get { return trkSysASTRO25PTTWarningTimems_A8781.Visible; }
			set { trkSysASTRO25PTTWarningTimems_A8781.Visible = value; }
		}
		public bool TrkSysASTRO25PTTWarningTimems_A8781_Editable
		{
			get { return trkSysASTRO25PTTWarningTimems_A8781.Editable; }
			set { trkSysASTRO25PTTWarningTimems_A8781.Editable = value; }
		}
		internal string TrkSysASTRO25PTTWarningTimems_A8781_UILabel
		{
			get { return trkSysASTRO25PTTWarningTimems_A8781.UIName; }
		}

		internal bool TrkSysASTRO25PTTWarningTimems_A8781_HiddenStatic
		{
			get { return trkSysASTRO25PTTWarningTimems_A8781.HiddenStatic; }
			set { trkSysASTRO25PTTWarningTimems_A8781.HiddenStatic = value; }
		}

		internal bool TrkSysASTRO25PTTWarningTimems_A8781_HiddenDynamic
		{
			get { return trkSysASTRO25PTTWarningTimems_A8781.HiddenDynamic; }
			set { trkSysASTRO25PTTWarningTimems_A8781.HiddenDynamic = value; }
		}
		public bool TrkSysASTRO25PTTWarningTimems_A8781_HasDiffs
        {
            get { return trkSysASTRO25PTTWarningTimems_A8781._HasDiffs; }
        }

        /// <summary>
        /// Default 6 in a 0 to 255 range with StepSize 1 and ID_INFINITE as its 'UI Inf Value'.
        /// Only its visibility is constrained.
        /// </summary>
        public int TrkSysASTRO25ResponsePendingTimesec_A8945Value
		{
			get { return trkSysASTRO25ResponsePendingTimesec_A8945.Value; }
			set { trkSysASTRO25ResponsePendingTimesec_A8945.Value = value; }
		}

        public AcpSimpleRangeField TrkSysASTRO25ResponsePendingTimesec_A8945
		{
			get { return trkSysASTRO25ResponsePendingTimesec_A8945; }
		}
		public string TrkSysASTRO25ResponsePendingTimesec_A8945_UIValue
		{
			get { return trkSysASTRO25ResponsePendingTimesec_A8945.UIValue; }
			set { trkSysASTRO25ResponsePendingTimesec_A8945.UIValue = value; }
		}
		internal int TrkSysASTRO25ResponsePendingTimesec_A8945Min
		{
			get { return trkSysASTRO25ResponsePendingTimesec_A8945.Min; }
			set { trkSysASTRO25ResponsePendingTimesec_A8945.Min = value; }
		}
		internal int TrkSysASTRO25ResponsePendingTimesec_A8945Max
		{
			get { return trkSysASTRO25ResponsePendingTimesec_A8945.Max; }
			set { trkSysASTRO25ResponsePendingTimesec_A8945.Max = value; }
		}

		internal int TrkSysASTRO25ResponsePendingTimesec_A8945Step
		{
			get { return trkSysASTRO25ResponsePendingTimesec_A8945.StepSize; }
			set { trkSysASTRO25ResponsePendingTimesec_A8945.StepSize = value; }
		}
		public bool TrkSysASTRO25ResponsePendingTimesec_A8945_Applicable
		{
			get { return trkSysASTRO25ResponsePendingTimesec_A8945.Applicable; }
			set { trkSysASTRO25ResponsePendingTimesec_A8945.Applicable = value; }
		}
		public bool TrkSysASTRO25ResponsePendingTimesec_A8945_Valid
		{
			get { return trkSysASTRO25ResponsePendingTimesec_A8945.Valid; }
			set { trkSysASTRO25ResponsePendingTimesec_A8945.Valid = value; }
		}
		public bool TrkSysASTRO25ResponsePendingTimesec_A8945_Visible
		{
			get { return trkSysASTRO25ResponsePendingTimesec_A8945.Visible; }
			set { trkSysASTRO25ResponsePendingTimesec_A8945.Visible = value; }
		}
		public bool TrkSysASTRO25ResponsePendingTimesec_A8945_Editable
		{
			get { return trkSysASTRO25ResponsePendingTimesec_A8945.Editable; }
			set { trkSysASTRO25ResponsePendingTimesec_A8945.Editable = value; }
		}
		internal string TrkSysASTRO25ResponsePendingTimesec_A8945_UILabel
		{
			get { return trkSysASTRO25ResponsePendingTimesec_A8945.UIName; }
		}

		internal bool TrkSysASTRO25ResponsePendingTimesec_A8945_HiddenStatic
		{
			get { return trkSysASTRO25ResponsePendingTimesec_A8945.HiddenStatic; }
			set { trkSysASTRO25ResponsePendingTimesec_A8945.HiddenStatic = value; }
		}

		internal bool TrkSysASTRO25ResponsePendingTimesec_A8945_HiddenDynamic
		{
			get { return trkSysASTRO25ResponsePendingTimesec_A8945.HiddenDynamic; }
			set { trkSysASTRO25ResponsePendingTimesec_A8945.HiddenDynamic = value; }
		}
		public bool TrkSysASTRO25ResponsePendingTimesec_A8945_HasDiffs
        {
            get { return trkSysASTRO25ResponsePendingTimesec_A8945._HasDiffs; }
        }

        /// <summary>
        /// Boolean defaulting to true with three dependency sources: the general system type field,
        /// the general coverage type field, and the DVRS hardware-enable field reached through
        /// RefDVRSWide. The WUID flag is the only other field with three sources. Its validity rule
        /// is ConCoverTypeIsNotInterWACNAndNotNAC.
        /// </summary>
        public bool TrkSysASTRO25ValidateNACAgainstSystemID_A20608Value
		{
			get { return trkSysASTRO25ValidateNACAgainstSystemID_A20608.Value; }
			set { trkSysASTRO25ValidateNACAgainstSystemID_A20608.Value = value; }
		}

        public AcpField<bool> TrkSysASTRO25ValidateNACAgainstSystemID_A20608
		{
			get { return trkSysASTRO25ValidateNACAgainstSystemID_A20608; }
		}
		public bool TrkSysASTRO25ValidateNACAgainstSystemID_A20608_UIValue
		{
			get { return trkSysASTRO25ValidateNACAgainstSystemID_A20608.Value; }
			set { trkSysASTRO25ValidateNACAgainstSystemID_A20608.Value = value; }
		}
		public bool TrkSysASTRO25ValidateNACAgainstSystemID_A20608_Applicable
		{
			get { return trkSysASTRO25ValidateNACAgainstSystemID_A20608.Applicable; }
			set { trkSysASTRO25ValidateNACAgainstSystemID_A20608.Applicable = value; }
		}
		public bool TrkSysASTRO25ValidateNACAgainstSystemID_A20608_Valid
		{
			get { return trkSysASTRO25ValidateNACAgainstSystemID_A20608.Valid; }
			set { trkSysASTRO25ValidateNACAgainstSystemID_A20608.Valid = value; }
		}
		public bool TrkSysASTRO25ValidateNACAgainstSystemID_A20608_Visible
		{
			get { return trkSysASTRO25ValidateNACAgainstSystemID_A20608.Visible; }
			set { trkSysASTRO25ValidateNACAgainstSystemID_A20608.Visible = value; }
		}
		public bool TrkSysASTRO25ValidateNACAgainstSystemID_A20608_Editable
		{
			get { return trkSysASTRO25ValidateNACAgainstSystemID_A20608.Editable; }
			set { trkSysASTRO25ValidateNACAgainstSystemID_A20608.Editable = value; }
		}
		internal string TrkSysASTRO25ValidateNACAgainstSystemID_A20608_UILabel
		{
			get { return trkSysASTRO25ValidateNACAgainstSystemID_A20608.UIName; }
		}

		internal bool TrkSysASTRO25ValidateNACAgainstSystemID_A20608_HiddenStatic
		{
			get { return trkSysASTRO25ValidateNACAgainstSystemID_A20608.HiddenStatic; }
			set { trkSysASTRO25ValidateNACAgainstSystemID_A20608.HiddenStatic = value; }
		}

		internal bool TrkSysASTRO25ValidateNACAgainstSystemID_A20608_HiddenDynamic
		{
			get { return trkSysASTRO25ValidateNACAgainstSystemID_A20608.HiddenDynamic; }
			set { trkSysASTRO25ValidateNACAgainstSystemID_A20608.HiddenDynamic = value; }
		}
		public bool TrkSysASTRO25ValidateNACAgainstSystemID_A20608_HasDiffs
        {
            get { return trkSysASTRO25ValidateNACAgainstSystemID_A20608._HasDiffs; }
        }

        /// <summary>
        /// Boolean defaulting to true, and a source in two dependency links. It gains the
        /// end-of-transmit field A37980 as a dependent, and also the lab-tool field
        /// TrkWideLabtoolPhase2ScramblingDisable_A37983 in another feature. Its own only source is
        /// the general system type field.
        /// </summary>
        public bool TrkSysASTRO25Phase2VoiceCapable_A37972Value
		{
			get { return trkSysASTRO25Phase2VoiceCapable_A37972.Value; }
			set { trkSysASTRO25Phase2VoiceCapable_A37972.Value = value; }
		}

        public AcpField<bool> TrkSysASTRO25Phase2VoiceCapable_A37972
		{
			get { return trkSysASTRO25Phase2VoiceCapable_A37972; }
		}
		public bool TrkSysASTRO25Phase2VoiceCapable_A37972_UIValue
		{
			get { return trkSysASTRO25Phase2VoiceCapable_A37972.Value; }
			set { trkSysASTRO25Phase2VoiceCapable_A37972.Value = value; }
		}
		public bool TrkSysASTRO25Phase2VoiceCapable_A37972_Applicable
		{
			get { return trkSysASTRO25Phase2VoiceCapable_A37972.Applicable; }
			set { trkSysASTRO25Phase2VoiceCapable_A37972.Applicable = value; }
		}
		public bool TrkSysASTRO25Phase2VoiceCapable_A37972_Valid
		{
			get { return trkSysASTRO25Phase2VoiceCapable_A37972.Valid; }
			set { trkSysASTRO25Phase2VoiceCapable_A37972.Valid = value; }
		}
		public bool TrkSysASTRO25Phase2VoiceCapable_A37972_Visible
		{
			get { return trkSysASTRO25Phase2VoiceCapable_A37972.Visible; }
			set { trkSysASTRO25Phase2VoiceCapable_A37972.Visible = value; }
		}
		public bool TrkSysASTRO25Phase2VoiceCapable_A37972_Editable
		{
			get { return trkSysASTRO25Phase2VoiceCapable_A37972.Editable; }
			set { trkSysASTRO25Phase2VoiceCapable_A37972.Editable = value; }
		}
		internal string TrkSysASTRO25Phase2VoiceCapable_A37972_UILabel
		{
			get { return trkSysASTRO25Phase2VoiceCapable_A37972.UIName; }
		}

		internal bool TrkSysASTRO25Phase2VoiceCapable_A37972_HiddenStatic
		{
			get { return trkSysASTRO25Phase2VoiceCapable_A37972.HiddenStatic; }
			set { trkSysASTRO25Phase2VoiceCapable_A37972.HiddenStatic = value; }
		}

		internal bool TrkSysASTRO25Phase2VoiceCapable_A37972_HiddenDynamic
		{
			get { return trkSysASTRO25Phase2VoiceCapable_A37972.HiddenDynamic; }
			set { trkSysASTRO25Phase2VoiceCapable_A37972.HiddenDynamic = value; }
		}
		public bool TrkSysASTRO25Phase2VoiceCapable_A37972_HasDiffs
        {
            get { return trkSysASTRO25Phase2VoiceCapable_A37972._HasDiffs; }
        }

        /// <summary>
        /// Boolean defaulting to false. It is the only field with the user view
        /// Custom_Eng__Custom_Eng. Its IsApplicable rule, ConTrkSysPhase2VoiceCapableIsEnable, is
        /// named for the Phase2 voice-capable setting, and that setting's field is the one
        /// registered as its sibling dependency source.
        /// </summary>
        public bool TrkSysASTRO25EndPhase2TDMATransmitOnOutOfRange_A37980Value
		{
			get { return trkSysASTRO25EndPhase2TDMATransmitOnOutOfRange_A37980.Value; }
			set { trkSysASTRO25EndPhase2TDMATransmitOnOutOfRange_A37980.Value = value; }
		}

        public AcpField<bool> TrkSysASTRO25EndPhase2TDMATransmitOnOutOfRange_A37980
		{
			get { return trkSysASTRO25EndPhase2TDMATransmitOnOutOfRange_A37980; }
		}
		public bool TrkSysASTRO25EndPhase2TDMATransmitOnOutOfRange_A37980_UIValue
		{
			get { return trkSysASTRO25EndPhase2TDMATransmitOnOutOfRange_A37980.Value; }
			set { trkSysASTRO25EndPhase2TDMATransmitOnOutOfRange_A37980.Value = value; }
		}
		public bool TrkSysASTRO25EndPhase2TDMATransmitOnOutOfRange_A37980_Applicable
		{
			get { return trkSysASTRO25EndPhase2TDMATransmitOnOutOfRange_A37980.Applicable; }
			set { trkSysASTRO25EndPhase2TDMATransmitOnOutOfRange_A37980.Applicable = value; }
		}
		public bool TrkSysASTRO25EndPhase2TDMATransmitOnOutOfRange_A37980_Valid
		{
			get { return trkSysASTRO25EndPhase2TDMATransmitOnOutOfRange_A37980.Valid; }
			set { trkSysASTRO25EndPhase2TDMATransmitOnOutOfRange_A37980.Valid = value; }
		}
		public bool TrkSysASTRO25EndPhase2TDMATransmitOnOutOfRange_A37980_Visible
		{
			get { return trkSysASTRO25EndPhase2TDMATransmitOnOutOfRange_A37980.Visible; }
			set { trkSysASTRO25EndPhase2TDMATransmitOnOutOfRange_A37980.Visible = value; }
		}
		public bool TrkSysASTRO25EndPhase2TDMATransmitOnOutOfRange_A37980_Editable
		{
			get { return trkSysASTRO25EndPhase2TDMATransmitOnOutOfRange_A37980.Editable; }
			set { trkSysASTRO25EndPhase2TDMATransmitOnOutOfRange_A37980.Editable = value; }
		}
		internal string TrkSysASTRO25EndPhase2TDMATransmitOnOutOfRange_A37980_UILabel
		{
			get { return trkSysASTRO25EndPhase2TDMATransmitOnOutOfRange_A37980.UIName; }
		}

		internal bool TrkSysASTRO25EndPhase2TDMATransmitOnOutOfRange_A37980_HiddenStatic
		{
			get { return trkSysASTRO25EndPhase2TDMATransmitOnOutOfRange_A37980.HiddenStatic; }
			set { trkSysASTRO25EndPhase2TDMATransmitOnOutOfRange_A37980.HiddenStatic = value; }
		}

		internal bool TrkSysASTRO25EndPhase2TDMATransmitOnOutOfRange_A37980_HiddenDynamic
		{
			get { return trkSysASTRO25EndPhase2TDMATransmitOnOutOfRange_A37980.HiddenDynamic; }
			set { trkSysASTRO25EndPhase2TDMATransmitOnOutOfRange_A37980.HiddenDynamic = value; }
		}
		public bool TrkSysASTRO25EndPhase2TDMATransmitOnOutOfRange_A37980_HasDiffs
        {
            get { return trkSysASTRO25EndPhase2TDMATransmitOnOutOfRange_A37980._HasDiffs; }
        }

        /// <summary>
        /// Range field built with default 12, Min 8, Max 255 and StepSize 25. It is the only range
        /// field here whose minimum is above 0, so a value such as 5 lies outside its configured
        /// limits even though it is allowed for every other range field.
        /// </summary>
        public int TrkSysASTRO25QuickFadeProtectms_A8807Value
		{
			get { return trkSysASTRO25QuickFadeProtectms_A8807.Value; }
			set { trkSysASTRO25QuickFadeProtectms_A8807.Value = value; }
		}

        public AcpSimpleRangeField TrkSysASTRO25QuickFadeProtectms_A8807
		{
			get { return trkSysASTRO25QuickFadeProtectms_A8807; }
		}
		public string TrkSysASTRO25QuickFadeProtectms_A8807_UIValue
		{
			get { return trkSysASTRO25QuickFadeProtectms_A8807.UIValue; }
			set { trkSysASTRO25QuickFadeProtectms_A8807.UIValue = value; }
		}
		internal int TrkSysASTRO25QuickFadeProtectms_A8807Min
		{
			get { return trkSysASTRO25QuickFadeProtectms_A8807.Min; }
			set { trkSysASTRO25QuickFadeProtectms_A8807.Min = value; }
		}
		internal int TrkSysASTRO25QuickFadeProtectms_A8807Max
		{
			get { return trkSysASTRO25QuickFadeProtectms_A8807.Max; }
			set { trkSysASTRO25QuickFadeProtectms_A8807.Max = value; }
		}

		internal int TrkSysASTRO25QuickFadeProtectms_A8807Step
		{
			get { return trkSysASTRO25QuickFadeProtectms_A8807.StepSize; }
			set { trkSysASTRO25QuickFadeProtectms_A8807.StepSize = value; }
		}
		public bool TrkSysASTRO25QuickFadeProtectms_A8807_Applicable
		{
			get { return trkSysASTRO25QuickFadeProtectms_A8807.Applicable; }
			set { trkSysASTRO25QuickFadeProtectms_A8807.Applicable = value; }
		}
		public bool TrkSysASTRO25QuickFadeProtectms_A8807_Valid
		{
			get { return trkSysASTRO25QuickFadeProtectms_A8807.Valid; }
			set { trkSysASTRO25QuickFadeProtectms_A8807.Valid = value; }
		}
		public bool TrkSysASTRO25QuickFadeProtectms_A8807_Visible
		{
			get { return trkSysASTRO25QuickFadeProtectms_A8807.Visible; }
			set { trkSysASTRO25QuickFadeProtectms_A8807.Visible = value; }
		}
		public bool TrkSysASTRO25QuickFadeProtectms_A8807_Editable
		{
			get { return trkSysASTRO25QuickFadeProtectms_A8807.Editable; }
			set { trkSysASTRO25QuickFadeProtectms_A8807.Editable = value; }
		}
		internal string TrkSysASTRO25QuickFadeProtectms_A8807_UILabel
		{
			get { return trkSysASTRO25QuickFadeProtectms_A8807.UIName; }
		}

		internal bool TrkSysASTRO25QuickFadeProtectms_A8807_HiddenStatic
		{
			get { return trkSysASTRO25QuickFadeProtectms_A8807.HiddenStatic; }
			set { trkSysASTRO25QuickFadeProtectms_A8807.HiddenStatic = value; }
		}

		internal bool TrkSysASTRO25QuickFadeProtectms_A8807_HiddenDynamic
		{
			get { return trkSysASTRO25QuickFadeProtectms_A8807.HiddenDynamic; }
			set { trkSysASTRO25QuickFadeProtectms_A8807.HiddenDynamic = value; }
		}
		public bool TrkSysASTRO25QuickFadeProtectms_A8807_HasDiffs
        {
            get { return trkSysASTRO25QuickFadeProtectms_A8807._HasDiffs; }
        }

        /// <summary>
        /// Boolean defaulting to false. It is the only field whose visibility does not use
        /// ConTrkSysTypeIsAstro25. It is also the only field carrying all three rule kinds,
        /// IsApplicable, IsValid and IsVisible.
        /// </summary>
        public bool TrkSysASTRO25WUIDValiditySupport_A41483Value
		{
			get { return trkSysASTRO25WUIDValiditySupport_A41483.Value; }
			set { trkSysASTRO25WUIDValiditySupport_A41483.Value = value; }
		}

        public AcpField<bool> TrkSysASTRO25WUIDValiditySupport_A41483
		{
			get { return trkSysASTRO25WUIDValiditySupport_A41483; }
		}
		public bool TrkSysASTRO25WUIDValiditySupport_A41483_UIValue
		{
			get { return trkSysASTRO25WUIDValiditySupport_A41483.Value; }
			set { trkSysASTRO25WUIDValiditySupport_A41483.Value = value; }
		}
		public bool TrkSysASTRO25WUIDValiditySupport_A41483_Applicable
		{
			get { return trkSysASTRO25WUIDValiditySupport_A41483.Applicable; }
			set { trkSysASTRO25WUIDValiditySupport_A41483.Applicable = value; }
		}
		public bool TrkSysASTRO25WUIDValiditySupport_A41483_Valid
		{
			get { return trkSysASTRO25WUIDValiditySupport_A41483.Valid; }
			set { trkSysASTRO25WUIDValiditySupport_A41483.Valid = value; }
		}
		public bool TrkSysASTRO25WUIDValiditySupport_A41483_Visible
		{
			get { return trkSysASTRO25WUIDValiditySupport_A41483.Visible; }
			set { trkSysASTRO25WUIDValiditySupport_A41483.Visible = value; }
		}
		public bool TrkSysASTRO25WUIDValiditySupport_A41483_Editable
		{
			get { return trkSysASTRO25WUIDValiditySupport_A41483.Editable; }
			set { trkSysASTRO25WUIDValiditySupport_A41483.Editable = value; }
		}
		internal string TrkSysASTRO25WUIDValiditySupport_A41483_UILabel
		{
			get { return trkSysASTRO25WUIDValiditySupport_A41483.UIName; }
		}

		internal bool TrkSysASTRO25WUIDValiditySupport_A41483_HiddenStatic
		{
			get { return trkSysASTRO25WUIDValiditySupport_A41483.HiddenStatic; }
			set { trkSysASTRO25WUIDValiditySupport_A41483.HiddenStatic = value; }
		}

		internal bool TrkSysASTRO25WUIDValiditySupport_A41483_HiddenDynamic
		{
			get { return trkSysASTRO25WUIDValiditySupport_A41483.HiddenDynamic; }
			set { trkSysASTRO25WUIDValiditySupport_A41483.HiddenDynamic = value; }
		}
		public bool TrkSysASTRO25WUIDValiditySupport_A41483_HasDiffs
        {
            get { return trkSysASTRO25WUIDValiditySupport_A41483._HasDiffs; }
        }

        /// <summary>
        /// Integer value of the list field. The field is built with default 0 and the string list
        /// LOVs.TrkSysASTRO25GeoFenceMode_42322LovStrs, and its UIValue below is the string form.
        /// Its name string has no letter before the number, and the Contains check in
        /// Init(List&lt;string&gt;) uses that exact spelling.
        /// </summary>
        public int TrkSysASTRO25GeoFenceMode_42322Value
		{
			get { return trkSysASTRO25GeoFenceMode_42322.Value; }
			set { trkSysASTRO25GeoFenceMode_42322.Value = value; }
		}

		public string TrkSysASTRO25GeoFenceMode_42322_UIValue
		{
			get { return trkSysASTRO25GeoFenceMode_42322.UIValue; }
			set { trkSysASTRO25GeoFenceMode_42322.UIValue = value; }
		}
        /// <summary>
        /// List fields get no Min, Max, Step or hex wrappers. The only value source passed at
        /// construction is the string list.
        /// </summary>
        public AcpListField TrkSysASTRO25GeoFenceMode_42322
		{
			get { return trkSysASTRO25GeoFenceMode_42322; }
		}
		public bool TrkSysASTRO25GeoFenceMode_42322_Applicable
		{
			get { return trkSysASTRO25GeoFenceMode_42322.Applicable; }
			set { trkSysASTRO25GeoFenceMode_42322.Applicable = value; }
		}
		public bool TrkSysASTRO25GeoFenceMode_42322_Valid
		{
			get { return trkSysASTRO25GeoFenceMode_42322.Valid; }
			set { trkSysASTRO25GeoFenceMode_42322.Valid = value; }
		}
		public bool TrkSysASTRO25GeoFenceMode_42322_Visible
		{
			get { return trkSysASTRO25GeoFenceMode_42322.Visible; }
			set { trkSysASTRO25GeoFenceMode_42322.Visible = value; }
		}
		public bool TrkSysASTRO25GeoFenceMode_42322_Editable
		{
			get { return trkSysASTRO25GeoFenceMode_42322.Editable; }
			set { trkSysASTRO25GeoFenceMode_42322.Editable = value; }
		}
		internal string TrkSysASTRO25GeoFenceMode_42322_UILabel
		{
			get { return trkSysASTRO25GeoFenceMode_42322.UIName; }
		}

		internal bool TrkSysASTRO25GeoFenceMode_42322_HiddenStatic
		{
			get { return trkSysASTRO25GeoFenceMode_42322.HiddenStatic; }
			set { trkSysASTRO25GeoFenceMode_42322.HiddenStatic = value; }
		}

		internal bool TrkSysASTRO25GeoFenceMode_42322_HiddenDynamic
		{
			get { return trkSysASTRO25GeoFenceMode_42322.HiddenDynamic; }
			set { trkSysASTRO25GeoFenceMode_42322.HiddenDynamic = value; }
		}
		public bool TrkSysASTRO25GeoFenceMode_42322_HasDiffs
        {
            get { return trkSysASTRO25GeoFenceMode_42322._HasDiffs; }
        }

        /// <summary>
        /// Looks the DVRSWide feature up again on every read through the static FeatureManager. It
        /// takes element 0 without checking the count and casts with as, so it yields null when
        /// that element is another type. SetupDependencies reads .General from it twice, so that
        /// feature must be present before dependencies are set up.
        /// </summary>
        public CoreFeatures.DVRSWide.DVRSWide RefDVRSWide
        {
            get { return SeldeTro.FeatureManager.GetFeature(4142)[0] as CoreFeatures.DVRSWide.DVRSWide; }
        }
        /// <summary>
        /// Finds a feature through this section's own recordset rather than the static
        /// FeatureManager. It returns null unless ParentRecset and its ContainerDoc are both
        /// present; otherwise it returns whatever ContainerDoc.GetFeature gives for the id.
        /// </summary>
        private SeldeTro.IAcpRecordset GetFeature(int id)
        {
            SeldeTro.IAcpRecordset feat = null;
            // Both null checks are needed because ContainerDoc is read through ParentRecset;
            // reading it from a null recset would throw.
            if (ParentRecset != null && ParentRecset.ContainerDoc != null)
            {
                feat = ParentRecset.ContainerDoc.GetFeature(id);
            }
            return feat;
        }

        #endregion // UI Accessor  Properties

        #region Field (member) variables

		/// <summary>
		/// The sixteen field objects that all accessors forward to. The declared type decides the
		/// wrapper set: AcpField&lt;bool&gt; for the seven flags, AcpSimpleRangeField for the seven
		/// plain integer ranges, AcpCustomRangeField for the one converted range, and AcpListField
		/// for the list.
		/// </summary>
		private AcpField<bool> trkSysASTRO25EndF2TDMATransmitOnOutOfRange_A1394;
		private AcpField<bool> trkSysASTRO25F2VoiceCapable_A1395;
		private AcpSimpleRangeField trkSysASTRO25BusyUpdateTimesec_A7574;
		private AcpSimpleRangeField trkSysASTRO25DefaultRCMAddress_A7813;
		private AcpSimpleRangeField trkSysASTRO25ForceUnmuteTimems_A8141;
		private AcpSimpleRangeField trkSysASTRO25ISPSequenceLengthsec_A8354;
		private AcpCustomRangeField trkSysASTRO25MaximumSlotSizems_A8478;
		private AcpField<bool> trkSysASTRO25PritatroProprietaryFeatures_A8547;
		private AcpSimpleRangeField trkSysASTRO25PTTWarningTimems_A8781;
		private AcpSimpleRangeField trkSysASTRO25ResponsePendingTimesec_A8945;
		private AcpField<bool> trkSysASTRO25ValidateNACAgainstSystemID_A20608;
		private AcpField<bool> trkSysASTRO25Phase2VoiceCapable_A37972;
		private AcpField<bool> trkSysASTRO25EndPhase2TDMATransmitOnOutOfRange_A37980;
		private AcpSimpleRangeField trkSysASTRO25QuickFadeProtectms_A8807;
		private AcpField<bool> trkSysASTRO25WUIDValiditySupport_A41483;
		private AcpListField trkSysASTRO25GeoFenceMode_42322;
        #endregion // Field (member) variables

        #region initialize

        /// <summary>
        /// Builds every field from scratch with its default value, this section as container, a
        /// name string and a UI-name resource. It then sets each field's user-view type, transfer
        /// order and, for range fields, hex display. The name strings must match the ones
        /// Init(List&lt;string&gt;) tests with Contains, character for character, or a drop would
        /// skip that field. The section identity is set last.
        /// </summary>
        public override void Init()
        {
			#region trkSysASTRO25EndF2TDMATransmitOnOutOfRange_A1394
			// Backing Store: TrkSysASTRO25EndF2TDMATransmitOnOutOfRange
			trkSysASTRO25EndF2TDMATransmitOnOutOfRange_A1394 = new AcpField<bool>( 
			/* Value             = */ false, 
			/* Container         = */ this, 
			/* Name              = */ "TrkSysASTRO25EndF2TDMATransmitOnOutOfRange_A1394", 
			/* UI Name           = */ AcgResources.ID_ENDX2TDMATRANSMITONOUTOFRANGE ); 

		
			// Each block sets the view type and transfer order on the newly built object. The
			// matching block in Init(List<string>) repeats the same two values, so a change here
			// has to be made in both places.
			trkSysASTRO25EndF2TDMATransmitOnOutOfRange_A1394.DifferentiatedUserView = DifferentiatedUserViewType.ENG;
			trkSysASTRO25EndF2TDMATransmitOnOutOfRange_A1394.DataTransferOrder = 50;

			#endregion trkSysASTRO25EndF2TDMATransmitOnOutOfRange_A1394


			#region trkSysASTRO25F2VoiceCapable_A1395
			// Backing Store: TrkSysASTRO25F2VoiceCapable
			trkSysASTRO25F2VoiceCapable_A1395 = new AcpField<bool>( 
			/* Value             = */ false, 
			/* Container         = */ this, 
			/* Name              = */ "TrkSysASTRO25F2VoiceCapable_A1395", 
			/* UI Name           = */ AcgResources.ID_X2VOICECAPABLE ); 

		
			// GENERAL_ALL is used by this field alone, and its transfer order of 4 is the lowest
			// in the section. The remaining orders are 40, 48, 50, 51, 55, 58, 65, 66, 69, 70, 71,
			// 130, 131, 135 and 136, all distinct.
			trkSysASTRO25F2VoiceCapable_A1395.DifferentiatedUserView = DifferentiatedUserViewType.GENERAL_ALL;
			trkSysASTRO25F2VoiceCapable_A1395.DataTransferOrder = 4;

			#endregion trkSysASTRO25F2VoiceCapable_A1395


			#region trkSysASTRO25BusyUpdateTimesec_A7574
			// Backing Store: TrkSysASTRO25BusyUpdateTimesec
			trkSysASTRO25BusyUpdateTimesec_A7574 = new AcpSimpleRangeField(
			/* Value             = */ 2, 
			/* Container         = */ this, 
			/* Name              = */ "TrkSysASTRO25BusyUpdateTimesec_A7574", 
			/* UI Name           = */ AcgResources.ID_BUSYUPDATETIMESEC, 
			/* Min               = */ 0,
			/* Max               = */ 63, 
			/* UI Inf Value      = */ AcgResources.ID_INFINITE, 
			/* UI NA Node Value  = */ null, 
			/* HexOffset         = */ 0,
			/* StepSize          = */ 15);

		
			// CUST is the most common view in the section, used by eight fields. GENERAL_NONGPN
			// covers five fields, and ENG, GENERAL_ALL and Custom_Eng__Custom_Eng are used by one
			// field each.
			trkSysASTRO25BusyUpdateTimesec_A7574.DifferentiatedUserView = DifferentiatedUserViewType.CUST;
			trkSysASTRO25BusyUpdateTimesec_A7574.DataTransferOrder = 51;
			// ShowHexValue is set only on range fields; the boolean and list fields never receive
			// it in this class.
			trkSysASTRO25BusyUpdateTimesec_A7574.ShowHexValue = false;
			#endregion trkSysASTRO25BusyUpdateTimesec_A7574


			#region trkSysASTRO25DefaultRCMAddress_A7813
			// Backing Store: TrkSysASTRO25DefaultRCMAddress
			trkSysASTRO25DefaultRCMAddress_A7813 = new AcpSimpleRangeField(
			/* Value             = */ 16777212, 
			/* Container         = */ this, 
			/* Name              = */ "TrkSysASTRO25DefaultRCMAddress_A7813", 
			/* UI Name           = */ AcgResources.ID_DEFAULTRCMID, 
			/* Min               = */ 0,
			/* Max               = */ 16777215, 
			/* UI Inf Value      = */ null, 
			/* UI NA Node Value  = */ null, 
			/* HexOffset         = */ 0,
			/* StepSize          = */ 1);

		
			// The default of 16777212 lies inside the 0 to 16777215 limits passed just above, so a
			// freshly built address field starts in range.
			trkSysASTRO25DefaultRCMAddress_A7813.DifferentiatedUserView = DifferentiatedUserViewType.GENERAL_NONGPN;
			trkSysASTRO25DefaultRCMAddress_A7813.DataTransferOrder = 55;
			// True only here, which pairs with the HexUIValue accessor that no other field has.
			trkSysASTRO25DefaultRCMAddress_A7813.ShowHexValue = true;
			#endregion trkSysASTRO25DefaultRCMAddress_A7813


			#region trkSysASTRO25ForceUnmuteTimems_A8141
			// Backing Store: TrkSysASTRO25ForceUnmuteTimems
			trkSysASTRO25ForceUnmuteTimems_A8141 = new AcpSimpleRangeField(
			/* Value             = */ 48, 
			/* Container         = */ this, 
			/* Name              = */ "TrkSysASTRO25ForceUnmuteTimems_A8141", 
			/* UI Name           = */ AcgResources.ID_FORCEUNMUTETIMEMS, 
			/* Min               = */ 0,
			/* Max               = */ 255, 
			/* UI Inf Value      = */ AcgResources.ID_IMMEDIATE, 
			/* UI NA Node Value  = */ null, 
			/* HexOffset         = */ 0,
			/* StepSize          = */ 25);

		
			trkSysASTRO25ForceUnmuteTimems_A8141.DifferentiatedUserView = DifferentiatedUserViewType.CUST;
			trkSysASTRO25ForceUnmuteTimems_A8141.DataTransferOrder = 58;
			trkSysASTRO25ForceUnmuteTimems_A8141.ShowHexValue = false;
			#endregion trkSysASTRO25ForceUnmuteTimems_A8141


			#region trkSysASTRO25ISPSequenceLengthsec_A8354
			// Backing Store: TrkSysASTRO25ISPSequenceLengthsec
			trkSysASTRO25ISPSequenceLengthsec_A8354 = new AcpSimpleRangeField(
			/* Value             = */ 5, 
			/* Container         = */ this, 
			/* Name              = */ "TrkSysASTRO25ISPSequenceLengthsec_A8354", 
			/* UI Name           = */ AcgResources.ID_ISPSEQUENCELENGTHSEC, 
			/* Min               = */ 0,
			/* Max               = */ 255, 
			/* UI Inf Value      = */ AcgResources.ID_INFINITE, 
			/* UI NA Node Value  = */ null, 
			/* HexOffset         = */ 0,
			/* StepSize          = */ 1);

		
			trkSysASTRO25ISPSequenceLengthsec_A8354.DifferentiatedUserView = DifferentiatedUserViewType.CUST;
			trkSysASTRO25ISPSequenceLengthsec_A8354.DataTransferOrder = 65;
			trkSysASTRO25ISPSequenceLengthsec_A8354.ShowHexValue = false;
			#endregion trkSysASTRO25ISPSequenceLengthsec_A8354


			#region trkSysASTRO25MaximumSlotSizems_A8478
			// Backing Store: TrkSysASTRO25MaximumSlotSizems
			trkSysASTRO25MaximumSlotSizems_A8478 = new AcpCustomRangeField(
			/* Value             = */ 1, 
			/* Converter         = */ new UnpackAndpackRangeValueToLogicalIndexForMaxSlotSize(),
			/* Container         = */ this, 
			/* Name              = */ "TrkSysASTRO25MaximumSlotSizems_A8478", 
			/* UI Name           = */ AcgResources.ID_MAXIMUMSLOTSIZEMS, 
			/* Min               = */ 0,
			/* Max               = */ 15, 
			/* StepSize          = */ 1,
			/* UI NA Node Value  = */ null, 
			/* UI In Value       = */ AcgResources.ID_UNBOUNDED);

		
			// The converter is created with new for each construction, so Init and each matching
			// rebuild in the overload hand the field a fresh converter object instead of sharing
			// one.
			trkSysASTRO25MaximumSlotSizems_A8478.DifferentiatedUserView = DifferentiatedUserViewType.CUST;
			trkSysASTRO25MaximumSlotSizems_A8478.DataTransferOrder = 66;
			trkSysASTRO25MaximumSlotSizems_A8478.ShowHexValue = false;
			#endregion trkSysASTRO25MaximumSlotSizems_A8478


			#region trkSysASTRO25PritatroProprietaryFeatures_A8547
			// Backing Store: TrkSysASTRO25PritatroProprietaryFeatures
			trkSysASTRO25PritatroProprietaryFeatures_A8547 = new AcpField<bool>( 
			/* Value             = */ true, 
			/* Container         = */ this, 
			/* Name              = */ "TrkSysASTRO25PritatroProprietaryFeatures_A8547", 
			/* UI Name           = */ AcgResources.ID_PRITATROPROPRIETARYFEATURES ); 

		
			// Default true for this flag, as for the NAC validation and Phase2 voice-capable
			// flags; the other four boolean fields start false.
			trkSysASTRO25PritatroProprietaryFeatures_A8547.DifferentiatedUserView = DifferentiatedUserViewType.GENERAL_NONGPN;
			trkSysASTRO25PritatroProprietaryFeatures_A8547.DataTransferOrder = 40;

			#endregion trkSysASTRO25PritatroProprietaryFeatures_A8547


			#region trkSysASTRO25PTTWarningTimems_A8781
			// Backing Store: TrkSysASTRO25PTTWarningTimems
			trkSysASTRO25PTTWarningTimems_A8781 = new AcpSimpleRangeField(
			/* Value             = */ 30, 
			/* Container         = */ this, 
			/* Name              = */ "TrkSysASTRO25PTTWarningTimems_A8781", 
			/* UI Name           = */ AcgResources.ID_PTTWARNINGTIMEMS, 
			/* Min               = */ 0,
			/* Max               = */ 255, 
			/* UI Inf Value      = */ AcgResources.ID_DISABLED, 
			/* UI NA Node Value  = */ null, 
			/* HexOffset         = */ 0,
			/* StepSize          = */ 25);

		
			// Transfer order 69 falls just below QuickFade's 70 and response-pending's 71, even
			// though QuickFade is built later in this method.
			trkSysASTRO25PTTWarningTimems_A8781.DifferentiatedUserView = DifferentiatedUserViewType.CUST;
			trkSysASTRO25PTTWarningTimems_A8781.DataTransferOrder = 69;
			trkSysASTRO25PTTWarningTimems_A8781.ShowHexValue = false;
			#endregion trkSysASTRO25PTTWarningTimems_A8781


			#region trkSysASTRO25ResponsePendingTimesec_A8945
			// Backing Store: TrkSysASTRO25ResponsePendingTimesec
			trkSysASTRO25ResponsePendingTimesec_A8945 = new AcpSimpleRangeField(
			/* Value             = */ 6, 
			/* Container         = */ this, 
			/* Name              = */ "TrkSysASTRO25ResponsePendingTimesec_A8945", 
			/* UI Name           = */ AcgResources.ID_RESPONSEPENDINGTIMESEC, 
			/* Min               = */ 0,
			/* Max               = */ 255, 
			/* UI Inf Value      = */ AcgResources.ID_INFINITE, 
			/* UI NA Node Value  = */ null, 
			/* HexOffset         = */ 0,
			/* StepSize          = */ 1);

		
			trkSysASTRO25ResponsePendingTimesec_A8945.DifferentiatedUserView = DifferentiatedUserViewType.CUST;
			trkSysASTRO25ResponsePendingTimesec_A8945.DataTransferOrder = 71;
			trkSysASTRO25ResponsePendingTimesec_A8945.ShowHexValue = false;
			#endregion trkSysASTRO25ResponsePendingTimesec_A8945


			#region trkSysASTRO25ValidateNACAgainstSystemID_A20608
			// Backing Store: TrkSysASTRO25ValidateNACAgainstSystemID
			trkSysASTRO25ValidateNACAgainstSystemID_A20608 = new AcpField<bool>( 
			/* Value             = */ true, 
			/* Container         = */ this, 
			/* Name              = */ "TrkSysASTRO25ValidateNACAgainstSystemID_A20608", 
			/* UI Name           = */ AcgResources.ID_VALIDATENACAGAINSTSYSTEMID ); 

		
			// Transfer order 48 places this between the proprietary-features flag (40) and the F2
			// end-of-transmit flag (50).
			trkSysASTRO25ValidateNACAgainstSystemID_A20608.DifferentiatedUserView = DifferentiatedUserViewType.GENERAL_NONGPN;
			trkSysASTRO25ValidateNACAgainstSystemID_A20608.DataTransferOrder = 48;

			#endregion trkSysASTRO25ValidateNACAgainstSystemID_A20608


			#region trkSysASTRO25Phase2VoiceCapable_A37972
			// Backing Store: TrkSysASTRO25Phase2VoiceCapable
			trkSysASTRO25Phase2VoiceCapable_A37972 = new AcpField<bool>( 
			/* Value             = */ true, 
			/* Container         = */ this, 
			/* Name              = */ "TrkSysASTRO25Phase2VoiceCapable_A37972", 
			/* UI Name           = */ AcgResources.ID_PHASE2VOICECAPABLE ); 

		
			// The Phase2 voice-capable flag and its dependent end-of-transmit flag take the
			// consecutive orders 130 and 131.
			trkSysASTRO25Phase2VoiceCapable_A37972.DifferentiatedUserView = DifferentiatedUserViewType.GENERAL_NONGPN;
			trkSysASTRO25Phase2VoiceCapable_A37972.DataTransferOrder = 130;

			#endregion trkSysASTRO25Phase2VoiceCapable_A37972


			#region trkSysASTRO25EndPhase2TDMATransmitOnOutOfRange_A37980
			// Backing Store: TrkSysASTRO25EndPhase2TDMATransmitOnOutOfRange
			trkSysASTRO25EndPhase2TDMATransmitOnOutOfRange_A37980 = new AcpField<bool>( 
			/* Value             = */ false, 
			/* Container         = */ this, 
			/* Name              = */ "TrkSysASTRO25EndPhase2TDMATransmitOnOutOfRange_A37980", 
			/* UI Name           = */ AcgResources.ID_ENDPHASE2TDMATRANSMITONOUTOFRANGE ); 

		
			// Only the view and order are set here; this field's IsApplicable rule is attached
			// later, in SetConstraints.
			trkSysASTRO25EndPhase2TDMATransmitOnOutOfRange_A37980.DifferentiatedUserView = DifferentiatedUserViewType.Custom_Eng__Custom_Eng;
			trkSysASTRO25EndPhase2TDMATransmitOnOutOfRange_A37980.DataTransferOrder = 131;

			#endregion trkSysASTRO25EndPhase2TDMATransmitOnOutOfRange_A37980


			#region trkSysASTRO25QuickFadeProtectms_A8807
			// Backing Store: TrkSysASTRO25QuickFadeProtectms
			trkSysASTRO25QuickFadeProtectms_A8807 = new AcpSimpleRangeField(
			/* Value             = */ 12, 
			/* Container         = */ this, 
			/* Name              = */ "TrkSysASTRO25QuickFadeProtectms_A8807", 
			/* UI Name           = */ AcgResources.ID_QUICKFADEPROTECTMS, 
			/* Min               = */ 8,
			/* Max               = */ 255, 
			/* UI Inf Value      = */ null, 
			/* UI NA Node Value  = */ null, 
			/* HexOffset         = */ 0,
			/* StepSize          = */ 25);

		
			// Built after the Phase2 pair yet given order 70, so declaration order and transfer
			// order differ for this field.
			trkSysASTRO25QuickFadeProtectms_A8807.DifferentiatedUserView = DifferentiatedUserViewType.CUST;
			trkSysASTRO25QuickFadeProtectms_A8807.DataTransferOrder = 70;
			trkSysASTRO25QuickFadeProtectms_A8807.ShowHexValue = false;
			#endregion trkSysASTRO25QuickFadeProtectms_A8807


			#region trkSysASTRO25WUIDValiditySupport_A41483
			// Backing Store: TrkSysASTRO25WUIDValiditySupport
			trkSysASTRO25WUIDValiditySupport_A41483 = new AcpField<bool>( 
			/* Value             = */ false, 
			/* Container         = */ this, 
			/* Name              = */ "TrkSysASTRO25WUIDValiditySupport_A41483", 
			/* UI Name           = */ AcgResources.ID_WUIDVALIDITYSUPPORT ); 

		
			// CUST view and order 135. Its visibility rule differs from every other field's; see
			// SetConstraints.
			trkSysASTRO25WUIDValiditySupport_A41483.DifferentiatedUserView = DifferentiatedUserViewType.CUST;
			trkSysASTRO25WUIDValiditySupport_A41483.DataTransferOrder = 135;

			#endregion trkSysASTRO25WUIDValiditySupport_A41483


			#region trkSysASTRO25GeoFenceMode_42322
			// Backing Store: TrkSysASTRO25GeoFenceMode
			trkSysASTRO25GeoFenceMode_42322 = new AcpListField(
			/* Value             = */ 0, 
			/* Container         = */ this, 
			/* Name              = */ "TrkSysASTRO25GeoFenceMode_42322", 
			/* UI Name           = */ AcgResources.ID_GEOFENCEMODE, 
			/* Strings           = */ LOVs.TrkSysASTRO25GeoFenceMode_42322LovStrs);

		
			// The string list comes from the LOVs member named for this field, and the rebuild in
			// Init(List<string>) passes the same member.
			trkSysASTRO25GeoFenceMode_42322.DifferentiatedUserView = DifferentiatedUserViewType.GENERAL_NONGPN;
			trkSysASTRO25GeoFenceMode_42322.DataTransferOrder = 136;

			#endregion trkSysASTRO25GeoFenceMode_42322

			
			// Section identity, set after all fields: the display name string, Id 10162, the
			// ID_ASTRO25 UI name and section transfer order 3. Init(List<string>) sets the same
			// four values, even when it rebuilds nothing.
			FeatureSectionName = "ASTRO 25";
            Id = 10162;
			UIName = AcgResources.ID_ASTRO25;
			
			DataTransferOrder = 3;
		}

		/// <summary>
		/// Selective rebuild for a drop. When AppInfoManager.DropOperation is true and a list is
		/// given, each field whose exact name appears in producerFields is replaced by a new object
		/// with Init's default value, view and order; every other field keeps its current object
		/// and value. Example: a list holding only "TrkSysASTRO25GeoFenceMode_42322" replaces the
		/// list field with value 0 and leaves the other fifteen untouched. With DropOperation false
		/// or a null list, only the section identity below is set.
		/// </summary>
		public override void Init(List<string> producerFields)
		{
			// Both tests must pass. An empty list passes the null check but matches no name, so it
			// rebuilds no field.
			if (AppInfoManager.DropOperation == true && producerFields != null)
			{
				// List<string>.Contains uses ordinal, case-sensitive string equality, so the
				// producer's entry must match this name exactly. A name that appears twice in the
				// list still rebuilds this field once, because each field is tested only once.
				if (producerFields.Contains("TrkSysASTRO25EndF2TDMATransmitOnOutOfRange_A1394"))
				{
					#region trkSysASTRO25EndF2TDMATransmitOnOutOfRange_A1394
					// Backing Store: TrkSysASTRO25EndF2TDMATransmitOnOutOfRange
					trkSysASTRO25EndF2TDMATransmitOnOutOfRange_A1394 = new AcpField<bool>( 
					/* Value             = */ false, 
					/* Container         = */ this, 
					/* Name              = */ "TrkSysASTRO25EndF2TDMATransmitOnOutOfRange_A1394", 
					/* UI Name           = */ AcgResources.ID_ENDX2TDMATRANSMITONOUTOFRANGE ); 

					// Replacing the object drops any value, flags and diff state the old one held.
					// This method calls neither SetConstraints nor SetupDependencies, so rules and
					// dependency links made against the old object are not reattached here.
					trkSysASTRO25EndF2TDMATransmitOnOutOfRange_A1394.DifferentiatedUserView = DifferentiatedUserViewType.ENG;
					trkSysASTRO25EndF2TDMATransmitOnOutOfRange_A1394.DataTransferOrder = 50;

					#endregion trkSysASTRO25EndF2TDMATransmitOnOutOfRange_A1394
				}

				if (producerFields.Contains("TrkSysASTRO25F2VoiceCapable_A1395"))
				{
					#region trkSysASTRO25F2VoiceCapable_A1395
					// Backing Store: TrkSysASTRO25F2VoiceCapable
					trkSysASTRO25F2VoiceCapable_A1395 = new AcpField<bool>( 
					/* Value             = */ false, 
					/* Container         = */ this, 
					/* Name              = */ "TrkSysASTRO25F2VoiceCapable_A1395", 
					/* UI Name           = */ AcgResources.ID_X2VOICECAPABLE ); 

					// Same default (false), GENERAL_ALL view and order 4 as in Init; this field is
					// also the dependency source for the F2 end-of-transmit flag rebuilt above.
					trkSysASTRO25F2VoiceCapable_A1395.DifferentiatedUserView = DifferentiatedUserViewType.GENERAL_ALL;
					trkSysASTRO25F2VoiceCapable_A1395.DataTransferOrder = 4;

					#endregion trkSysASTRO25F2VoiceCapable_A1395
				}

				// The rebuilt busy-update field takes default 2, StepSize 15, CUST view, order 51
				// and ShowHexValue false, the same values as Init's block.
				if (producerFields.Contains("TrkSysASTRO25BusyUpdateTimesec_A7574"))
				{
					#region trkSysASTRO25BusyUpdateTimesec_A7574
					// Backing Store: TrkSysASTRO25BusyUpdateTimesec
					trkSysASTRO25BusyUpdateTimesec_A7574 = new AcpSimpleRangeField(
					/* Value             = */ 2, 
					/* Container         = */ this, 
					/* Name              = */ "TrkSysASTRO25BusyUpdateTimesec_A7574", 
					/* UI Name           = */ AcgResources.ID_BUSYUPDATETIMESEC, 
					/* UI Inf Value      = */ AcgResources.ID_INFINITE, 
					/* UI NA Node Value  = */ null, 
					/* HexOffset         = */ 0,
					/* StepSize          = */ 15);

					trkSysASTRO25BusyUpdateTimesec_A7574.DifferentiatedUserView = DifferentiatedUserViewType.CUST;
					trkSysASTRO25BusyUpdateTimesec_A7574.DataTransferOrder = 51;
					trkSysASTRO25BusyUpdateTimesec_A7574.ShowHexValue = false;
					#endregion trkSysASTRO25BusyUpdateTimesec_A7574
				}

				if (producerFields.Contains("TrkSysASTRO25DefaultRCMAddress_A7813"))
				{
					#region trkSysASTRO25DefaultRCMAddress_A7813
					// Backing Store: TrkSysASTRO25DefaultRCMAddress
					trkSysASTRO25DefaultRCMAddress_A7813 = new AcpSimpleRangeField(
					/* Value             = */ 16777212, 
					/* Container         = */ this, 
					/* Name              = */ "TrkSysASTRO25DefaultRCMAddress_A7813", 
					/* UI Name           = */ AcgResources.ID_DEFAULTRCMID, 
					/* UI Inf Value      = */ null, 
					/* UI NA Node Value  = */ null, 
					/* HexOffset         = */ 0,
					/* StepSize          = */ 1);

					trkSysASTRO25DefaultRCMAddress_A7813.DifferentiatedUserView = DifferentiatedUserViewType.GENERAL_NONGPN;
					trkSysASTRO25DefaultRCMAddress_A7813.DataTransferOrder = 55;
					// ShowHexValue is true again for the rebuilt address field, as in Init.
					trkSysASTRO25DefaultRCMAddress_A7813.ShowHexValue = true;
					#endregion trkSysASTRO25DefaultRCMAddress_A7813
				}

				if (producerFields.Contains("TrkSysASTRO25ForceUnmuteTimems_A8141"))
				{
					#region trkSysASTRO25ForceUnmuteTimems_A8141
					// Backing Store: TrkSysASTRO25ForceUnmuteTimems
					trkSysASTRO25ForceUnmuteTimems_A8141 = new AcpSimpleRangeField(
					/* Value             = */ 48, 
					/* Container         = */ this, 
					/* Name              = */ "TrkSysASTRO25ForceUnmuteTimems_A8141", 
					/* UI Name           = */ AcgResources.ID_FORCEUNMUTETIMEMS, 
					/* UI Inf Value      = */ AcgResources.ID_IMMEDIATE, 
					/* UI NA Node Value  = */ null, 
					/* HexOffset         = */ 0,
					/* StepSize          = */ 25);

					trkSysASTRO25ForceUnmuteTimems_A8141.DifferentiatedUserView = DifferentiatedUserViewType.CUST;
					trkSysASTRO25ForceUnmuteTimems_A8141.DataTransferOrder = 58;
					trkSysASTRO25ForceUnmuteTimems_A8141.ShowHexValue = false;
					#endregion trkSysASTRO25ForceUnmuteTimems_A8141
				}

				if (producerFields.Contains("TrkSysASTRO25ISPSequenceLengthsec_A8354"))
				{
					#region trkSysASTRO25ISPSequenceLengthsec_A8354
					// Backing Store: TrkSysASTRO25ISPSequenceLengthsec
					trkSysASTRO25ISPSequenceLengthsec_A8354 = new AcpSimpleRangeField(
					/* Value             = */ 5, 
					/* Container         = */ this, 
					/* Name              = */ "TrkSysASTRO25ISPSequenceLengthsec_A8354", 
					/* UI Name           = */ AcgResources.ID_ISPSEQUENCELENGTHSEC, 
					/* UI Inf Value      = */ AcgResources.ID_INFINITE, 
					/* UI NA Node Value  = */ null, 
					/* HexOffset         = */ 0,
					/* StepSize          = */ 1);

					trkSysASTRO25ISPSequenceLengthsec_A8354.DifferentiatedUserView = DifferentiatedUserViewType.CUST;
					trkSysASTRO25ISPSequenceLengthsec_A8354.DataTransferOrder = 65;
					trkSysASTRO25ISPSequenceLengthsec_A8354.ShowHexValue = false;
					#endregion trkSysASTRO25ISPSequenceLengthsec_A8354
				}

				if (producerFields.Contains("TrkSysASTRO25MaximumSlotSizems_A8478"))
				{
					#region trkSysASTRO25MaximumSlotSizems_A8478
					// Backing Store: TrkSysASTRO25MaximumSlotSizems
					trkSysASTRO25MaximumSlotSizems_A8478 = new AcpCustomRangeField(
					/* Value             = */ 1, 
					/* Converter         = */ new UnpackAndpackRangeValueToLogicalIndexForMaxSlotSize(),
					/* Container         = */ this, 
					/* Name              = */ "TrkSysASTRO25MaximumSlotSizems_A8478", 
					/* UI Name           = */ AcgResources.ID_MAXIMUMSLOTSIZEMS, 
					/* StepSize          = */ 1,
					/* UI NA Node Value  = */ null, 
					/* UI In Value       = */ AcgResources.ID_UNBOUNDED);

					trkSysASTRO25MaximumSlotSizems_A8478.DifferentiatedUserView = DifferentiatedUserViewType.CUST;
					trkSysASTRO25MaximumSlotSizems_A8478.DataTransferOrder = 66;
					// A fresh converter object accompanies each rebuild of the slot-size field, as
					// in Init.
					trkSysASTRO25MaximumSlotSizems_A8478.ShowHexValue = false;
					#endregion trkSysASTRO25MaximumSlotSizems_A8478
				}

				if (producerFields.Contains("TrkSysASTRO25PritatroProprietaryFeatures_A8547"))
				{
					#region trkSysASTRO25PritatroProprietaryFeatures_A8547
					// Backing Store: TrkSysASTRO25PritatroProprietaryFeatures
					trkSysASTRO25PritatroProprietaryFeatures_A8547 = new AcpField<bool>( 
					/* Value             = */ true, 
					/* Container         = */ this, 
					/* Name              = */ "TrkSysASTRO25PritatroProprietaryFeatures_A8547", 
					/* UI Name           = */ AcgResources.ID_PRITATROPROPRIETARYFEATURES ); 

					trkSysASTRO25PritatroProprietaryFeatures_A8547.DifferentiatedUserView = DifferentiatedUserViewType.GENERAL_NONGPN;
					trkSysASTRO25PritatroProprietaryFeatures_A8547.DataTransferOrder = 40;

					#endregion trkSysASTRO25PritatroProprietaryFeatures_A8547
				}

				if (producerFields.Contains("TrkSysASTRO25PTTWarningTimems_A8781"))
				{
					#region trkSysASTRO25PTTWarningTimems_A8781
					// Backing Store: TrkSysASTRO25PTTWarningTimems
					trkSysASTRO25PTTWarningTimems_A8781 = new AcpSimpleRangeField(
					/* Value             = */ 30, 
					/* Container         = */ this, 
					/* Name              = */ "TrkSysASTRO25PTTWarningTimems_A8781", 
					/* UI Name           = */ AcgResources.ID_PTTWARNINGTIMEMS, 
					/* UI Inf Value      = */ AcgResources.ID_DISABLED, 
					/* UI NA Node Value  = */ null, 
					/* HexOffset         = */ 0,
					/* StepSize          = */ 25);

					trkSysASTRO25PTTWarningTimems_A8781.DifferentiatedUserView = DifferentiatedUserViewType.CUST;
					trkSysASTRO25PTTWarningTimems_A8781.DataTransferOrder = 69;
					trkSysASTRO25PTTWarningTimems_A8781.ShowHexValue = false;
					#endregion trkSysASTRO25PTTWarningTimems_A8781
				}

				if (producerFields.Contains("TrkSysASTRO25ResponsePendingTimesec_A8945"))
				{
					#region trkSysASTRO25ResponsePendingTimesec_A8945
					// Backing Store: TrkSysASTRO25ResponsePendingTimesec
					trkSysASTRO25ResponsePendingTimesec_A8945 = new AcpSimpleRangeField(
					/* Value             = */ 6, 
					/* Container         = */ this, 
					/* Name              = */ "TrkSysASTRO25ResponsePendingTimesec_A8945", 
					/* UI Name           = */ AcgResources.ID_RESPONSEPENDINGTIMESEC, 
					/* UI Inf Value      = */ AcgResources.ID_INFINITE, 
					/* UI NA Node Value  = */ null, 
					/* HexOffset         = */ 0,
					/* StepSize          = */ 1);

					trkSysASTRO25ResponsePendingTimesec_A8945.DifferentiatedUserView = DifferentiatedUserViewType.CUST;
					trkSysASTRO25ResponsePendingTimesec_A8945.DataTransferOrder = 71;
					trkSysASTRO25ResponsePendingTimesec_A8945.ShowHexValue = false;
					#endregion trkSysASTRO25ResponsePendingTimesec_A8945
				}

				if (producerFields.Contains("TrkSysASTRO25ValidateNACAgainstSystemID_A20608"))
				{
					#region trkSysASTRO25ValidateNACAgainstSystemID_A20608
					// Backing Store: TrkSysASTRO25ValidateNACAgainstSystemID
					trkSysASTRO25ValidateNACAgainstSystemID_A20608 = new AcpField<bool>( 
					/* Value             = */ true, 
					/* Container         = */ this, 
					/* Name              = */ "TrkSysASTRO25ValidateNACAgainstSystemID_A20608", 
					/* UI Name           = */ AcgResources.ID_VALIDATENACAGAINSTSYSTEMID ); 

					trkSysASTRO25ValidateNACAgainstSystemID_A20608.DifferentiatedUserView = DifferentiatedUserViewType.GENERAL_NONGPN;
					trkSysASTRO25ValidateNACAgainstSystemID_A20608.DataTransferOrder = 48;

					#endregion trkSysASTRO25ValidateNACAgainstSystemID_A20608
				}

				// Rebuilding the Phase2 flag creates a new source object, while the
				// end-of-transmit flag and the lab-tool field were linked to the old one in
				// SetupDependencies.
				if (producerFields.Contains("TrkSysASTRO25Phase2VoiceCapable_A37972"))
				{
					#region trkSysASTRO25Phase2VoiceCapable_A37972
					// Backing Store: TrkSysASTRO25Phase2VoiceCapable
					trkSysASTRO25Phase2VoiceCapable_A37972 = new AcpField<bool>( 
					/* Value             = */ true, 
					/* Container         = */ this, 
					/* Name              = */ "TrkSysASTRO25Phase2VoiceCapable_A37972", 
					/* UI Name           = */ AcgResources.ID_PHASE2VOICECAPABLE ); 

					trkSysASTRO25Phase2VoiceCapable_A37972.DifferentiatedUserView = DifferentiatedUserViewType.GENERAL_NONGPN;
					trkSysASTRO25Phase2VoiceCapable_A37972.DataTransferOrder = 130;

					#endregion trkSysASTRO25Phase2VoiceCapable_A37972
				}

				if (producerFields.Contains("TrkSysASTRO25EndPhase2TDMATransmitOnOutOfRange_A37980"))
				{
					#region trkSysASTRO25EndPhase2TDMATransmitOnOutOfRange_A37980
					// Backing Store: TrkSysASTRO25EndPhase2TDMATransmitOnOutOfRange
					trkSysASTRO25EndPhase2TDMATransmitOnOutOfRange_A37980 = new AcpField<bool>( 
					/* Value             = */ false, 
					/* Container         = */ this, 
					/* Name              = */ "TrkSysASTRO25EndPhase2TDMATransmitOnOutOfRange_A37980", 
					/* UI Name           = */ AcgResources.ID_ENDPHASE2TDMATRANSMITONOUTOFRANGE ); 

					trkSysASTRO25EndPhase2TDMATransmitOnOutOfRange_A37980.DifferentiatedUserView = DifferentiatedUserViewType.Custom_Eng__Custom_Eng;
					trkSysASTRO25EndPhase2TDMATransmitOnOutOfRange_A37980.DataTransferOrder = 131;

					#endregion trkSysASTRO25EndPhase2TDMATransmitOnOutOfRange_A37980
				}

				// The QuickFade rebuild keeps default 12, StepSize 25, CUST view and order 70.
				if (producerFields.Contains("TrkSysASTRO25QuickFadeProtectms_A8807"))
				{
					#region trkSysASTRO25QuickFadeProtectms_A8807
					// Backing Store: TrkSysASTRO25QuickFadeProtectms
					trkSysASTRO25QuickFadeProtectms_A8807 = new AcpSimpleRangeField(
					/* Value             = */ 12, 
					/* Container         = */ this, 
					/* Name              = */ "TrkSysASTRO25QuickFadeProtectms_A8807", 
					/* UI Name           = */ AcgResources.ID_QUICKFADEPROTECTMS, 
					/* UI Inf Value      = */ null, 
					/* UI NA Node Value  = */ null, 
					/* HexOffset         = */ 0,
					/* StepSize          = */ 25);

					trkSysASTRO25QuickFadeProtectms_A8807.DifferentiatedUserView = DifferentiatedUserViewType.CUST;
					trkSysASTRO25QuickFadeProtectms_A8807.DataTransferOrder = 70;
					trkSysASTRO25QuickFadeProtectms_A8807.ShowHexValue = false;
					#endregion trkSysASTRO25QuickFadeProtectms_A8807
				}

				if (producerFields.Contains("TrkSysASTRO25WUIDValiditySupport_A41483"))
				{
					#region trkSysASTRO25WUIDValiditySupport_A41483
					// Backing Store: TrkSysASTRO25WUIDValiditySupport
					trkSysASTRO25WUIDValiditySupport_A41483 = new AcpField<bool>( 
					/* Value             = */ false, 
					/* Container         = */ this, 
					/* Name              = */ "TrkSysASTRO25WUIDValiditySupport_A41483", 
					/* UI Name           = */ AcgResources.ID_WUIDVALIDITYSUPPORT ); 

					trkSysASTRO25WUIDValiditySupport_A41483.DifferentiatedUserView = DifferentiatedUserViewType.CUST;
					trkSysASTRO25WUIDValiditySupport_A41483.DataTransferOrder = 135;

					#endregion trkSysASTRO25WUIDValiditySupport_A41483
				}

				// The Contains check uses the list field's name exactly as Init spells it, without
				// a letter before the number.
				if (producerFields.Contains("TrkSysASTRO25GeoFenceMode_42322"))
				{
					#region trkSysASTRO25GeoFenceMode_42322
					// Backing Store: TrkSysASTRO25GeoFenceMode
					trkSysASTRO25GeoFenceMode_42322 = new AcpListField(
					/* Value             = */ 0, 
					/* Container         = */ this, 
					/* Name              = */ "TrkSysASTRO25GeoFenceMode_42322", 
					/* UI Name           = */ AcgResources.ID_GEOFENCEMODE, 
					/* Strings           = */ LOVs.TrkSysASTRO25GeoFenceMode_42322LovStrs);

					trkSysASTRO25GeoFenceMode_42322.DifferentiatedUserView = DifferentiatedUserViewType.GENERAL_NONGPN;
					trkSysASTRO25GeoFenceMode_42322.DataTransferOrder = 136;

					#endregion trkSysASTRO25GeoFenceMode_42322
				}
			}
			// Reached whether or not any field was rebuilt, so the section's name, Id, UI name and
			// order are the same after either Init overload.
			FeatureSectionName = "ASTRO 25";
            Id = 10162;
			UIName = AcgResources.ID_ASTRO25;
			
			DataTransferOrder = 3;
		}

        #endregion // initialize

        #region PopulateReferences / DropReferences
        /// <summary>
        /// Empty override; the cross-feature links to DVRSWide and the lab-tool feature are made in
        /// SetupDependencies instead.
        /// </summary>
        public override void PopulateReferences()
		{
		}

		/// <summary>
		/// Also empty, so this method removes nothing that SetupDependencies registered.
		/// </summary>
		public override void DropReferences()
		{
			
		}


		#endregion // PopulateReferences / DropReferences

		#region Constraint / Variable Limits Management

		/// <summary>
		/// Attaches rule members from TrunkingSystemConstraints to the fields' IsApplicable,
		/// IsValid and IsVisible slots. It reads the field objects as they stand, so it has to run
		/// after whichever Init built them, and it is what attaches rules to a field replaced by a
		/// drop. Fifteen fields share ConTrkSysTypeIsAstro25 for visibility; the WUID flag uses its
		/// own rule.
		/// </summary>
		public override void SetConstraints()
        {
				#region trkSysASTRO25EndF2TDMATransmitOnOutOfRange_A1394
					
				// Applicability of the F2 end-of-transmit flag follows the voice-capable rule;
				// SetupDependencies registers the A1395 field as a source for this field.
				trkSysASTRO25EndF2TDMATransmitOnOutOfRange_A1394.IsApplicable = TrunkingSystemConstraints.ConX2VoiceCapableIsEnabled;

				
				trkSysASTRO25EndF2TDMATransmitOnOutOfRange_A1394.IsVisible = TrunkingSystemConstraints.ConTrkSysTypeIsAstro25;

				#endregion trkSysASTRO25EndF2TDMATransmitOnOutOfRange_A1394


				#region trkSysASTRO25F2VoiceCapable_A1395
					
				// The voice-capable flag gets a validity rule rather than an applicability rule,
				// and coverage type is one of its dependency sources.
				trkSysASTRO25F2VoiceCapable_A1395.IsValid = TrunkingSystemConstraints.ConIsMutualExclusiveWithInterWACNRoaming;

				
				trkSysASTRO25F2VoiceCapable_A1395.IsVisible = TrunkingSystemConstraints.ConTrkSysTypeIsAstro25;

				#endregion trkSysASTRO25F2VoiceCapable_A1395


				#region trkSysASTRO25BusyUpdateTimesec_A7574
					
				
				trkSysASTRO25BusyUpdateTimesec_A7574.IsVisible = TrunkingSystemConstraints.ConTrkSysTypeIsAstro25;

				#endregion trkSysASTRO25BusyUpdateTimesec_A7574


				#region trkSysASTRO25DefaultRCMAddress_A7813
					
				
				trkSysASTRO25DefaultRCMAddress_A7813.IsVisible = TrunkingSystemConstraints.ConTrkSysTypeIsAstro25;

				#endregion trkSysASTRO25DefaultRCMAddress_A7813


				#region trkSysASTRO25ForceUnmuteTimems_A8141
					
				
				trkSysASTRO25ForceUnmuteTimems_A8141.IsVisible = TrunkingSystemConstraints.ConTrkSysTypeIsAstro25;

				#endregion trkSysASTRO25ForceUnmuteTimems_A8141


				#region trkSysASTRO25ISPSequenceLengthsec_A8354
					
				
				trkSysASTRO25ISPSequenceLengthsec_A8354.IsVisible = TrunkingSystemConstraints.ConTrkSysTypeIsAstro25;

				#endregion trkSysASTRO25ISPSequenceLengthsec_A8354


				#region trkSysASTRO25MaximumSlotSizems_A8478
					
				
				trkSysASTRO25MaximumSlotSizems_A8478.IsVisible = TrunkingSystemConstraints.ConTrkSysTypeIsAstro25;

				#endregion trkSysASTRO25MaximumSlotSizems_A8478


				#region trkSysASTRO25PritatroProprietaryFeatures_A8547
					
				
				trkSysASTRO25PritatroProprietaryFeatures_A8547.IsVisible = TrunkingSystemConstraints.ConTrkSysTypeIsAstro25;

				#endregion trkSysASTRO25PritatroProprietaryFeatures_A8547


				#region trkSysASTRO25PTTWarningTimems_A8781
					
				
				trkSysASTRO25PTTWarningTimems_A8781.IsVisible = TrunkingSystemConstraints.ConTrkSysTypeIsAstro25;

				#endregion trkSysASTRO25PTTWarningTimems_A8781


				#region trkSysASTRO25ResponsePendingTimesec_A8945
					
				
				trkSysASTRO25ResponsePendingTimesec_A8945.IsVisible = TrunkingSystemConstraints.ConTrkSysTypeIsAstro25;

				#endregion trkSysASTRO25ResponsePendingTimesec_A8945


				#region trkSysASTRO25ValidateNACAgainstSystemID_A20608
					
				// Besides visibility, only validity is constrained. The coverage-type and DVRS
				// hardware links added in SetupDependencies also point at this field.
				trkSysASTRO25ValidateNACAgainstSystemID_A20608.IsValid = TrunkingSystemConstraints.ConCoverTypeIsNotInterWACNAndNotNAC;

				
				trkSysASTRO25ValidateNACAgainstSystemID_A20608.IsVisible = TrunkingSystemConstraints.ConTrkSysTypeIsAstro25;

				#endregion trkSysASTRO25ValidateNACAgainstSystemID_A20608


				#region trkSysASTRO25Phase2VoiceCapable_A37972
					
				
				trkSysASTRO25Phase2VoiceCapable_A37972.IsVisible = TrunkingSystemConstraints.ConTrkSysTypeIsAstro25;

				#endregion trkSysASTRO25Phase2VoiceCapable_A37972


				#region trkSysASTRO25EndPhase2TDMATransmitOnOutOfRange_A37980
					
				// Applicability follows the Phase2 voice-capable rule, in line with the sibling
				// dependency added in SetupDependencies.
				trkSysASTRO25EndPhase2TDMATransmitOnOutOfRange_A37980.IsApplicable = TrunkingSystemConstraints.ConTrkSysPhase2VoiceCapableIsEnable;

				
				trkSysASTRO25EndPhase2TDMATransmitOnOutOfRange_A37980.IsVisible = TrunkingSystemConstraints.ConTrkSysTypeIsAstro25;

				#endregion trkSysASTRO25EndPhase2TDMATransmitOnOutOfRange_A37980


				#region trkSysASTRO25QuickFadeProtectms_A8807
					
				
				trkSysASTRO25QuickFadeProtectms_A8807.IsVisible = TrunkingSystemConstraints.ConTrkSysTypeIsAstro25;

				#endregion trkSysASTRO25QuickFadeProtectms_A8807


				#region trkSysASTRO25WUIDValiditySupport_A41483
					
				// Applicability rule for the WUID flag; its name refers to DVRS, and the DVRS
				// hardware-enable field is one of this flag's three dependency sources.
				trkSysASTRO25WUIDValiditySupport_A41483.IsApplicable = TrunkingSystemConstraints.ConDVRSIsEnAndWUIDValSupApp;

				
				// Validity rule joining the system-type check with the WUID flag's own checked
				// state.
				trkSysASTRO25WUIDValiditySupport_A41483.IsValid = TrunkingSystemConstraints.ConTrkSysTypeIsAstro25OrWUIDValidityIsUncheckedIfTypeII;

				
				// Visibility here does not use ConTrkSysTypeIsAstro25, unlike the other fifteen
				// fields.
				trkSysASTRO25WUIDValiditySupport_A41483.IsVisible = TrunkingSystemConstraints.ConWUIDValidityIsUncheckedAndSysTypeIsTypeII;

				#endregion trkSysASTRO25WUIDValiditySupport_A41483


				#region trkSysASTRO25GeoFenceMode_42322
					
				
				// The list field, like most of the others, is constrained only for visibility.
				trkSysASTRO25GeoFenceMode_42322.IsVisible = TrunkingSystemConstraints.ConTrkSysTypeIsAstro25;

				#endregion trkSysASTRO25GeoFenceMode_42322
        }


		#endregion // Constraint / Variable Limits Management

        /// <summary>
        /// Registers each field as a dependent of the objects whose changes it needs. All sixteen
        /// fields depend on the parent's general system type field; some also depend on coverage
        /// type, on a sibling flag, or on the DVRS hardware-enable field in another feature. The
        /// Phase2 flag is also made a source for a lab-tool field elsewhere. It reads the field
        /// objects as they are now, so Init must have run first.
        /// </summary>
        public override void SetupDependencies()
	    {
		    // Parent is cast with as, so a parent that is not a TrunkingSystem yields null, and
		    // the first dereference below throws NullReferenceException. The parent must be the
		    // trunking system whose General part holds the system type and coverage type fields.
		    TrunkingSystem trkSys = this.Parent as TrunkingSystem;
		
				
				trkSys.General.TrkSysGeneralSystemType_A9252.AddDependentObject( trkSysASTRO25EndF2TDMATransmitOnOutOfRange_A1394 ); 
		            	  
		    // Sibling link: the F2 voice-capable flag gains the end-of-transmit flag as a
		    // dependent, alongside that flag's IsApplicable rule in SetConstraints.
		    trkSysASTRO25F2VoiceCapable_A1395.AddDependentObject( trkSysASTRO25EndF2TDMATransmitOnOutOfRange_A1394 ); 
		            	  
		    trkSys.General.TrkSysGeneralSystemType_A9252.AddDependentObject( trkSysASTRO25F2VoiceCapable_A1395 ); 
		            	  
		    // Coverage type is the voice-capable flag's second source, next to system type.
		    trkSys.General.TrkSysGeneralCoverageType_A7782.AddDependentObject( trkSysASTRO25F2VoiceCapable_A1395 ); 
		            	  
		    trkSys.General.TrkSysGeneralSystemType_A9252.AddDependentObject( trkSysASTRO25BusyUpdateTimesec_A7574 ); 
		            	  
		    trkSys.General.TrkSysGeneralSystemType_A9252.AddDependentObject( trkSysASTRO25DefaultRCMAddress_A7813 ); 
		            	  
		    trkSys.General.TrkSysGeneralSystemType_A9252.AddDependentObject( trkSysASTRO25ForceUnmuteTimems_A8141 ); 
		            	  
		    trkSys.General.TrkSysGeneralSystemType_A9252.AddDependentObject( trkSysASTRO25ISPSequenceLengthsec_A8354 ); 
		            	  
		    trkSys.General.TrkSysGeneralSystemType_A9252.AddDependentObject( trkSysASTRO25MaximumSlotSizems_A8478 ); 
		            	  
		    trkSys.General.TrkSysGeneralSystemType_A9252.AddDependentObject( trkSysASTRO25PritatroProprietaryFeatures_A8547 ); 
		            	  
		    trkSys.General.TrkSysGeneralSystemType_A9252.AddDependentObject( trkSysASTRO25PTTWarningTimems_A8781 ); 
		            	  
		    trkSys.General.TrkSysGeneralSystemType_A9252.AddDependentObject( trkSysASTRO25ResponsePendingTimesec_A8945 ); 
		            	  
		    trkSys.General.TrkSysGeneralSystemType_A9252.AddDependentObject( trkSysASTRO25ValidateNACAgainstSystemID_A20608 ); 
		            	  
		    trkSys.General.TrkSysGeneralCoverageType_A7782.AddDependentObject( trkSysASTRO25ValidateNACAgainstSystemID_A20608 ); 
		            	  
		    // RefDVRSWide performs a fresh FeatureManager lookup at each use, so this line and the
		    // WUID line below make two separate lookups.
		    this.RefDVRSWide.General.RadErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911.AddDependentObject( trkSysASTRO25ValidateNACAgainstSystemID_A20608 ); 
		            	  
		    trkSys.General.TrkSysGeneralSystemType_A9252.AddDependentObject( trkSysASTRO25Phase2VoiceCapable_A37972 ); 
		            	  
		    trkSys.General.TrkSysGeneralSystemType_A9252.AddDependentObject( trkSysASTRO25EndPhase2TDMATransmitOnOutOfRange_A37980 ); 
		            	  
		    // Sibling link for the Phase2 pair, matching the end-of-transmit flag's IsApplicable
		    // rule.
		    trkSysASTRO25Phase2VoiceCapable_A37972.AddDependentObject( trkSysASTRO25EndPhase2TDMATransmitOnOutOfRange_A37980 ); 
		            	  
		    trkSys.General.TrkSysGeneralSystemType_A9252.AddDependentObject( trkSysASTRO25QuickFadeProtectms_A8807 ); 
		            	  
		    trkSys.General.TrkSysGeneralSystemType_A9252.AddDependentObject( trkSysASTRO25WUIDValiditySupport_A41483 ); 
		            	  
		    // The WUID flag's second source; the DVRS hardware-enable field two lines down is its
		    // third.
		    trkSys.General.TrkSysGeneralCoverageType_A7782.AddDependentObject( trkSysASTRO25WUIDValiditySupport_A41483 ); 
		            	  
		    this.RefDVRSWide.General.RadErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911.AddDependentObject( trkSysASTRO25WUIDValiditySupport_A41483 ); 
		            	  
		    trkSys.General.TrkSysGeneralSystemType_A9252.AddDependentObject( trkSysASTRO25GeoFenceMode_42322 ); 
		            	  
		    // Reaches into feature 2027 through FeatureManager, takes element 0, indexes it with
		    // 10060 and casts to Labtool with as. If the cast yields null, reading
		    // TrkWideLabtoolPhase2ScramblingDisable_A37983 throws. Here the link runs outward: a
		    // field of this section becomes the source for a field in another feature.
		    trkSysASTRO25Phase2VoiceCapable_A37972.AddDependentObject( (SeldeTro.FeatureManager.GetFeature( 2027 )[0][10060] as Pritatro.MackinawCPS.CoreFeatures.TrunkingWide.Labtool).TrkWideLabtoolPhase2ScramblingDisable_A37983 ); 
		} 
    

    }
}
