/*
 * Exposes eight radio-wide settings of the Labtool section as flat properties, each forwarding to
 * one backing field object that holds the value together with its state flags. Three settings are
 * boolean AcpField objects, two are integer AcpSimpleRangeField objects that also carry Min, Max
 * and StepSize, and three are AcpStringField objects. For most settings a plain ...Value property
 * and a ..._UIValue property both read and write the same field Value, so a write through either
 * is seen by both at once. Flag, label and diff properties reach the field through its public
 * accessor property, which returns the backing field, so these properties keep no state of their
 * own and any checking happens in the field classes.
 */
using AcpBusinessLayer;
using System.Runtime.CompilerServices;
using Common;
using System.Runtime.Versioning;

namespace Pritatro.MackinawCPS.CoreFeatures.RadioWide
{
	public partial class Labtool : FeatureSection
	{
		#region Properties

		/// <summary>
		/// Returns the backing field for this setting; the flag, label and diff properties below
		/// all go through this accessor, so any holder of this object sees the same state they do.
		/// </summary>
		public AcpField<bool> UCLContactsLimitationEnhancement_43811
		{
			get { return uCLContactsLimitationEnhancement_43811; }
		}

		/// <summary>
		/// Only property in this section that reads and writes this boolean value; unlike the other
		/// two boolean settings there is no separate ...Value property beside it, so callers use
		/// this _UIValue name.
		/// </summary>
		public bool UCLContactsLimitationEnhancement_43811_UIValue
		{
			get { return uCLContactsLimitationEnhancement_43811.Value; }
			set { uCLContactsLimitationEnhancement_43811.Value = value; }
		}

		/// <summary>
		/// Applicable, Valid, Visible and Editable each map one to one onto the field flag of the
		/// same name; nothing in this class derives one flag from another or from the value, so
		/// setting Applicable to false leaves Visible and Editable as they were.
		/// </summary>
		public bool UCLContactsLimitationEnhancement_43811_Applicable
		{
			get { return UCLContactsLimitationEnhancement_43811.Applicable; }
			set { UCLContactsLimitationEnhancement_43811.Applicable = value; }
		}

		public bool UCLContactsLimitationEnhancement_43811_Valid
		{
			get { return UCLContactsLimitationEnhancement_43811.Valid; }
			set { UCLContactsLimitationEnhancement_43811.Valid = value; }
		}

		public bool UCLContactsLimitationEnhancement_43811_Visible
		{
			get { return UCLContactsLimitationEnhancement_43811.Visible; }
			set { UCLContactsLimitationEnhancement_43811.Visible = value; }
		}

		public bool UCLContactsLimitationEnhancement_43811_Editable
		{
			get { return UCLContactsLimitationEnhancement_43811.Editable; }
			set { UCLContactsLimitationEnhancement_43811.Editable = value; }
		}

		/// <summary>
		/// Read-only here: the label text is the field's UIName, and this section offers no setter,
		/// so changing the label has to happen on the field itself.
		/// </summary>
		internal string UCLContactsLimitationEnhancement_43811_UILabel
		{
			get { return UCLContactsLimitationEnhancement_43811.UIName; }
		}

		/// <summary>
		/// HiddenStatic and HiddenDynamic are two separate flags on the field and, like the label,
		/// are internal, so only code in this assembly can read or change them; this class does not
		/// combine them with Visible.
		/// </summary>
		internal bool UCLContactsLimitationEnhancement_43811_HiddenStatic
		{
			get { return UCLContactsLimitationEnhancement_43811.HiddenStatic; }
			set { UCLContactsLimitationEnhancement_43811.HiddenStatic = value; }
		}

		internal bool UCLContactsLimitationEnhancement_43811_HiddenDynamic
		{
			get { return UCLContactsLimitationEnhancement_43811.HiddenDynamic; }
			set { UCLContactsLimitationEnhancement_43811.HiddenDynamic = value; }
		}
		
		/// <summary>
		/// Read-only view of the field's _HasDiffs flag; nothing in this class sets or clears it,
		/// so it reports whatever the field tracks.
		/// </summary>
		public bool UCLContactsLimitationEnhancement_43811_HasDiffs
		{
			get { return UCLContactsLimitationEnhancement_43811._HasDiffs; }
		}


		
		/// <summary>
		/// This property and DVRSRangeExt_44809_UIValue are two names for one storage: setting one
		/// to true makes the other read true straight away.
		/// </summary>
		public bool DVRSRangeExt_44809Value
		{
			get { return dVRSRangeExt_44809.Value; }
			set { dVRSRangeExt_44809.Value = value; }
		}

		/// <summary>
		/// Accessor that the flag properties of this setting use, so they act on the same object
		/// the value properties write to.
		/// </summary>
		public AcpField<bool> DVRSRangeExt_44809
		{
			get { return dVRSRangeExt_44809; }
		}

		public bool DVRSRangeExt_44809_UIValue
		{
			get { return dVRSRangeExt_44809.Value; }
			set { dVRSRangeExt_44809.Value = value; }
		}

		/// <summary>
		/// Same pass-through pattern as the previous setting; each getter and setter touches only
		/// the named flag on the field.
		/// </summary>
		public bool DVRSRangeExt_44809_Applicable
		{
			get { return DVRSRangeExt_44809.Applicable; }
			set { DVRSRangeExt_44809.Applicable = value; }
		}

		public bool DVRSRangeExt_44809_Valid
		{
			get { return DVRSRangeExt_44809.Valid; }
			set { DVRSRangeExt_44809.Valid = value; }
		}

		public bool DVRSRangeExt_44809_Visible
		{
			get { return DVRSRangeExt_44809.Visible; }
			set { DVRSRangeExt_44809.Visible = value; }
		}

		public bool DVRSRangeExt_44809_Editable
		{
			get { return DVRSRangeExt_44809.Editable; }
			set { DVRSRangeExt_44809.Editable = value; }
		}

		/// <summary>
		/// Internal and read-only, taken from the field's UIName.
		/// </summary>
		internal string DVRSRangeExt_44809_UILabel
		{
			get { return DVRSRangeExt_44809.UIName; }
		}

		/// <summary>
		/// Internal pair of hide flags for this setting, set independently of each other and of
		/// Visible.
		/// </summary>
		internal bool DVRSRangeExt_44809_HiddenStatic
		{
			get { return DVRSRangeExt_44809.HiddenStatic; }
			set { DVRSRangeExt_44809.HiddenStatic = value; }
		}

		internal bool DVRSRangeExt_44809_HiddenDynamic
		{
			get { return DVRSRangeExt_44809.HiddenDynamic; }
			set { DVRSRangeExt_44809.HiddenDynamic = value; }
		}
		
		/// <summary>
		/// Reports the field's _HasDiffs without changing it.
		/// </summary>
		public bool DVRSRangeExt_44809_HasDiffs
		{
			get { return DVRSRangeExt_44809._HasDiffs; }
		}


		
		/// <summary>
		/// Shares its storage with RadWideLabtoolIndirectPTTAudioRoutingPCI_44817_UIValue; both
		/// getters return the same field Value and both setters assign to it.
		/// </summary>
		public bool RadWideLabtoolIndirectPTTAudioRoutingPCI_44817Value
		{
			get { return radWideLabtoolIndirectPTTAudioRoutingPCI_44817.Value; }
			set { radWideLabtoolIndirectPTTAudioRoutingPCI_44817.Value = value; }
		}

		/// <summary>
		/// Backing field accessor used by every flag property of this setting.
		/// </summary>
		public AcpField<bool> RadWideLabtoolIndirectPTTAudioRoutingPCI_44817
		{
			get { return radWideLabtoolIndirectPTTAudioRoutingPCI_44817; }
		}

		public bool RadWideLabtoolIndirectPTTAudioRoutingPCI_44817_UIValue
		{
			get { return radWideLabtoolIndirectPTTAudioRoutingPCI_44817.Value; }
			set { radWideLabtoolIndirectPTTAudioRoutingPCI_44817.Value = value; }
		}

		/// <summary>
		/// Flag properties again forward straight to the field with no extra logic, so any rule
		/// tying Applicable, Valid, Visible and Editable together must live in the field or
		/// elsewhere.
		/// </summary>
		public bool RadWideLabtoolIndirectPTTAudioRoutingPCI_44817_Applicable
		{
			get { return RadWideLabtoolIndirectPTTAudioRoutingPCI_44817.Applicable; }
			set { RadWideLabtoolIndirectPTTAudioRoutingPCI_44817.Applicable = value; }
		}

		public bool RadWideLabtoolIndirectPTTAudioRoutingPCI_44817_Valid
		{
			get { return RadWideLabtoolIndirectPTTAudioRoutingPCI_44817.Valid; }
			set { RadWideLabtoolIndirectPTTAudioRoutingPCI_44817.Valid = value; }
		}

		public bool RadWideLabtoolIndirectPTTAudioRoutingPCI_44817_Visible
		{
			get { return RadWideLabtoolIndirectPTTAudioRoutingPCI_44817.Visible; }
			set { RadWideLabtoolIndirectPTTAudioRoutingPCI_44817.Visible = value; }
		}

		public bool RadWideLabtoolIndirectPTTAudioRoutingPCI_44817_Editable
		{
			get { return RadWideLabtoolIndirectPTTAudioRoutingPCI_44817.Editable; }
			set { RadWideLabtoolIndirectPTTAudioRoutingPCI_44817.Editable = value; }
		}

		/// <summary>
		/// Label text is the field's UIName and cannot be set through this section.
		/// </summary>
		internal string RadWideLabtoolIndirectPTTAudioRoutingPCI_44817_UILabel
		{
			get { return RadWideLabtoolIndirectPTTAudioRoutingPCI_44817.UIName; }
		}

		/// <summary>
		/// Internal hide flags, kept apart from the public Visible flag.
		/// </summary>
		internal bool RadWideLabtoolIndirectPTTAudioRoutingPCI_44817_HiddenStatic
		{
			get { return RadWideLabtoolIndirectPTTAudioRoutingPCI_44817.HiddenStatic; }
			set { RadWideLabtoolIndirectPTTAudioRoutingPCI_44817.HiddenStatic = value; }
		}

		internal bool RadWideLabtoolIndirectPTTAudioRoutingPCI_44817_HiddenDynamic
		{
			get { return RadWideLabtoolIndirectPTTAudioRoutingPCI_44817.HiddenDynamic; }
			set { RadWideLabtoolIndirectPTTAudioRoutingPCI_44817.HiddenDynamic = value; }
		}
		
		/// <summary>
		/// Read-only view of the field's _HasDiffs flag.
		/// </summary>
		public bool RadWideLabtoolIndirectPTTAudioRoutingPCI_44817_HasDiffs
		{
			get { return RadWideLabtoolIndirectPTTAudioRoutingPCI_44817._HasDiffs; }
		}

		/// <summary>
		/// Integer setting held in an AcpSimpleRangeField; this property and the _UIValue one share
		/// the field Value, so writing 5 through RadWideLabtoolCertMgmtRalroMexPKIPort_UIValue and
		/// then reading this property returns 5.
		/// </summary>
		public int RadWideLabtoolCertMgmtRalroMexPKIPortValue
		{
			get { return radWideLabtoolCertMgmtRalroMexPKIPort.Value; }
			set { radWideLabtoolCertMgmtRalroMexPKIPort.Value = value; }
		}

		/// <summary>
		/// The setter passes the int straight to the field; no comparison with Min, Max or StepSize
		/// takes place in this class.
		/// </summary>
		public int RadWideLabtoolCertMgmtRalroMexPKIPort_UIValue
		{
			get { return radWideLabtoolCertMgmtRalroMexPKIPort.Value; }
			set { radWideLabtoolCertMgmtRalroMexPKIPort.Value = value; }
		}

		/// <summary>
		/// Accessor for the range field itself, used by the flag properties of this setting.
		/// </summary>
		public AcpSimpleRangeField RadWideLabtoolCertMgmtRalroMexPKIPort
		{
			get { return radWideLabtoolCertMgmtRalroMexPKIPort; }
		}

		/// <summary>
		/// Min, Max and StepSize are internal and writable, so code in this assembly can change the
		/// allowed range while running; these setters only assign the bound and do not touch Value,
		/// so how a Value outside a new range is treated is left to the field.
		/// </summary>
		internal int RadWideLabtoolCertMgmtRalroMexPKIPortMin
		{
			get { return radWideLabtoolCertMgmtRalroMexPKIPort.Min; }
			set { radWideLabtoolCertMgmtRalroMexPKIPort.Min = value; }
		}

		internal int RadWideLabtoolCertMgmtRalroMexPKIPortMax
		{
			get { return radWideLabtoolCertMgmtRalroMexPKIPort.Max; }
			set { radWideLabtoolCertMgmtRalroMexPKIPort.Max = value; }
		}

		/// <summary>
		/// Reads and writes the field's StepSize under the shorter name ...Step.
		/// </summary>
		internal int RadWideLabtoolCertMgmtRalroMexPKIPortStep
		{
			get { return radWideLabtoolCertMgmtRalroMexPKIPort.StepSize; }
			set { radWideLabtoolCertMgmtRalroMexPKIPort.StepSize = value; }
		}

		/// <summary>
		/// Flag properties forward to the range field exactly as the boolean settings do.
		/// </summary>
		public bool RadWideLabtoolCertMgmtRalroMexPKIPort_Applicable
		{
			get { return RadWideLabtoolCertMgmtRalroMexPKIPort.Applicable; }
			set { RadWideLabtoolCertMgmtRalroMexPKIPort.Applicable = value; }
		}

		public bool RadWideLabtoolCertMgmtRalroMexPKIPort_Valid
		{
			get { return RadWideLabtoolCertMgmtRalroMexPKIPort.Valid; }
			set { RadWideLabtoolCertMgmtRalroMexPKIPort.Valid = value; }
		}

		public bool RadWideLabtoolCertMgmtRalroMexPKIPort_Visible
		{
			get { return RadWideLabtoolCertMgmtRalroMexPKIPort.Visible; }
			set { RadWideLabtoolCertMgmtRalroMexPKIPort.Visible = value; }
		}

		public bool RadWideLabtoolCertMgmtRalroMexPKIPort_Editable
		{
			get { return RadWideLabtoolCertMgmtRalroMexPKIPort.Editable; }
			set { RadWideLabtoolCertMgmtRalroMexPKIPort.Editable = value; }
		}

		/// <summary>
		/// Label comes from the field's UIName and is read-only here.
		/// </summary>
		internal string RadWideLabtoolCertMgmtRalroMexPKIPort_UILabel
		{
			get { return RadWideLabtoolCertMgmtRalroMexPKIPort.UIName; }
		}

		/// <summary>
		/// Internal hide flags, separate from Visible and from each other.
		/// </summary>
		internal bool RadWideLabtoolCertMgmtRalroMexPKIPort_HiddenStatic
		{
			get { return RadWideLabtoolCertMgmtRalroMexPKIPort.HiddenStatic; }
			set { RadWideLabtoolCertMgmtRalroMexPKIPort.HiddenStatic = value; }
		}

		internal bool RadWideLabtoolCertMgmtRalroMexPKIPort_HiddenDynamic
		{
			get { return RadWideLabtoolCertMgmtRalroMexPKIPort.HiddenDynamic; }
			set { RadWideLabtoolCertMgmtRalroMexPKIPort.HiddenDynamic = value; }
		}
		
		/// <summary>
		/// Read-only view of the field's _HasDiffs flag.
		/// </summary>
		public bool RadWideLabtoolCertMgmtRalroMexPKIPort_HasDiffs
		{
			get { return RadWideLabtoolCertMgmtRalroMexPKIPort._HasDiffs; }
		}


		/// <summary>
		/// String setting held in an AcpStringField; the string passes through both value
		/// properties unchanged, so any trimming or null handling is up to the field.
		/// </summary>
		public string RadWideLabtoolCertMgmtRalroMexPKIHostnameValue
		{
			get { return radWideLabtoolCertMgmtRalroMexPKIHostname.Value; }
			set { radWideLabtoolCertMgmtRalroMexPKIHostname.Value = value; }
		}

		/// <summary>
		/// Same storage as RadWideLabtoolCertMgmtRalroMexPKIHostnameValue; writing one is
		/// immediately seen through the other.
		/// </summary>
		public string RadWideLabtoolCertMgmtRalroMexPKIHostname_UIValue
		{
			get { return radWideLabtoolCertMgmtRalroMexPKIHostname.Value; }
			set { radWideLabtoolCertMgmtRalroMexPKIHostname.Value = value; }
		}

		/// <summary>
		/// Accessor that the flag properties of this setting go through.
		/// </summary>
		public AcpStringField RadWideLabtoolCertMgmtRalroMexPKIHostname
		{
			get { return radWideLabtoolCertMgmtRalroMexPKIHostname; }
		}

		/// <summary>
		/// Flag properties map straight onto the string field's flags.
		/// </summary>
		public bool RadWideLabtoolCertMgmtRalroMexPKIHostname_Applicable
		{
			get { return RadWideLabtoolCertMgmtRalroMexPKIHostname.Applicable; }
			set { RadWideLabtoolCertMgmtRalroMexPKIHostname.Applicable = value; }
		}

		public bool RadWideLabtoolCertMgmtRalroMexPKIHostname_Valid
		{
			get { return RadWideLabtoolCertMgmtRalroMexPKIHostname.Valid; }
			set { RadWideLabtoolCertMgmtRalroMexPKIHostname.Valid = value; }
		}

		public bool RadWideLabtoolCertMgmtRalroMexPKIHostname_Visible
		{
			get { return RadWideLabtoolCertMgmtRalroMexPKIHostname.Visible; }
			set { RadWideLabtoolCertMgmtRalroMexPKIHostname.Visible = value; }
		}

		public bool RadWideLabtoolCertMgmtRalroMexPKIHostname_Editable
		{
			get { return RadWideLabtoolCertMgmtRalroMexPKIHostname.Editable; }
			set { RadWideLabtoolCertMgmtRalroMexPKIHostname.Editable = value; }
		}

		/// <summary>
		/// Internal and read-only label taken from UIName.
		/// </summary>
		internal string RadWideLabtoolCertMgmtRalroMexPKIHostname_UILabel
		{
			get { return RadWideLabtoolCertMgmtRalroMexPKIHostname.UIName; }
		}

		/// <summary>
		/// Internal hide flags for the hostname setting.
		/// </summary>
		internal bool RadWideLabtoolCertMgmtRalroMexPKIHostname_HiddenStatic
		{
			get { return RadWideLabtoolCertMgmtRalroMexPKIHostname.HiddenStatic; }
			set { RadWideLabtoolCertMgmtRalroMexPKIHostname.HiddenStatic = value; }
		}

		internal bool RadWideLabtoolCertMgmtRalroMexPKIHostname_HiddenDynamic
		{
			get { return RadWideLabtoolCertMgmtRalroMexPKIHostname.HiddenDynamic; }
			set { RadWideLabtoolCertMgmtRalroMexPKIHostname.HiddenDynamic = value; }
		}
		
		/// <summary>
		/// Read-only view of the field's _HasDiffs flag.
		/// </summary>
		public bool RadWideLabtoolCertMgmtRalroMexPKIHostname_HasDiffs
		{
			get { return RadWideLabtoolCertMgmtRalroMexPKIHostname._HasDiffs; }
		}


		/// <summary>
		/// Second integer range setting; as with the port, this property and the _UIValue one read
		/// and write the same field Value, so a value written through either is returned by both.
		/// </summary>
		public int RadWideLabtoolDeviceMgmtSeamlessUpdateRmPskIdValue
		{
			get { return radWideLabtoolDeviceMgmtSeamlessUpdateRmPskId.Value; }
			set { radWideLabtoolDeviceMgmtSeamlessUpdateRmPskId.Value = value; }
		}

		/// <summary>
		/// Assigns the int directly to the field; this class does no range check.
		/// </summary>
		public int RadWideLabtoolDeviceMgmtSeamlessUpdateRmPskId_UIValue
		{
			get { return radWideLabtoolDeviceMgmtSeamlessUpdateRmPskId.Value; }
			set { radWideLabtoolDeviceMgmtSeamlessUpdateRmPskId.Value = value; }
		}

		/// <summary>
		/// Range field accessor used by the flag properties below.
		/// </summary>
		public AcpSimpleRangeField RadWideLabtoolDeviceMgmtSeamlessUpdateRmPskId
		{
			get { return radWideLabtoolDeviceMgmtSeamlessUpdateRmPskId; }
		}

		/// <summary>
		/// Internal, writable bounds and step for this setting; changing them here only updates the
		/// field's Min, Max or StepSize and leaves Value as it is.
		/// </summary>
		internal int RadWideLabtoolDeviceMgmtSeamlessUpdateRmPskIdMin
		{
			get { return radWideLabtoolDeviceMgmtSeamlessUpdateRmPskId.Min; }
			set { radWideLabtoolDeviceMgmtSeamlessUpdateRmPskId.Min = value; }
		}

		internal int RadWideLabtoolDeviceMgmtSeamlessUpdateRmPskIdMax
		{
			get { return radWideLabtoolDeviceMgmtSeamlessUpdateRmPskId.Max; }
			set { radWideLabtoolDeviceMgmtSeamlessUpdateRmPskId.Max = value; }
		}

		internal int RadWideLabtoolDeviceMgmtSeamlessUpdateRmPskIdStep
		{
			get { return radWideLabtoolDeviceMgmtSeamlessUpdateRmPskId.StepSize; }
			set { radWideLabtoolDeviceMgmtSeamlessUpdateRmPskId.StepSize = value; }
		}

		/// <summary>
		/// Flag properties forward to the range field with no logic of their own.
		/// </summary>
		public bool RadWideLabtoolDeviceMgmtSeamlessUpdateRmPskId_Applicable
		{
			get { return RadWideLabtoolDeviceMgmtSeamlessUpdateRmPskId.Applicable; }
			set { RadWideLabtoolDeviceMgmtSeamlessUpdateRmPskId.Applicable = value; }
		}

		public bool RadWideLabtoolDeviceMgmtSeamlessUpdateRmPskId_Valid
		{
			get { return RadWideLabtoolDeviceMgmtSeamlessUpdateRmPskId.Valid; }
			set { RadWideLabtoolDeviceMgmtSeamlessUpdateRmPskId.Valid = value; }
		}

		public bool RadWideLabtoolDeviceMgmtSeamlessUpdateRmPskId_Visible
		{
			get { return RadWideLabtoolDeviceMgmtSeamlessUpdateRmPskId.Visible; }
			set { RadWideLabtoolDeviceMgmtSeamlessUpdateRmPskId.Visible = value; }
		}

		public bool RadWideLabtoolDeviceMgmtSeamlessUpdateRmPskId_Editable
		{
			get { return RadWideLabtoolDeviceMgmtSeamlessUpdateRmPskId.Editable; }
			set { RadWideLabtoolDeviceMgmtSeamlessUpdateRmPskId.Editable = value; }
		}

		/// <summary>
		/// Label is the field's UIName and cannot be set through this section.
		/// </summary>
		internal string RadWideLabtoolDeviceMgmtSeamlessUpdateRmPskId_UILabel
		{
			get { return RadWideLabtoolDeviceMgmtSeamlessUpdateRmPskId.UIName; }
		}

		/// <summary>
		/// Internal hide flags, set independently of each other.
		/// </summary>
		internal bool RadWideLabtoolDeviceMgmtSeamlessUpdateRmPskId_HiddenStatic
		{
			get { return RadWideLabtoolDeviceMgmtSeamlessUpdateRmPskId.HiddenStatic; }
			set { RadWideLabtoolDeviceMgmtSeamlessUpdateRmPskId.HiddenStatic = value; }
		}

		internal bool RadWideLabtoolDeviceMgmtSeamlessUpdateRmPskId_HiddenDynamic
		{
			get { return RadWideLabtoolDeviceMgmtSeamlessUpdateRmPskId.HiddenDynamic; }
			set { RadWideLabtoolDeviceMgmtSeamlessUpdateRmPskId.HiddenDynamic = value; }
		}
		
		/// <summary>
		/// Read-only view of the field's _HasDiffs flag.
		/// </summary>
		public bool RadWideLabtoolDeviceMgmtSeamlessUpdateRmPskId_HasDiffs
		{
			get { return RadWideLabtoolDeviceMgmtSeamlessUpdateRmPskId._HasDiffs; }
		}


		/// <summary>
		/// String setting whose value passes unchanged between these two properties and the
		/// AcpStringField.
		/// </summary>
		public string RadWideLabtoolDeviceMgmtSeamlessUpdateRmPskValue
		{
			get { return radWideLabtoolDeviceMgmtSeamlessUpdateRmPsk.Value; }
			set { radWideLabtoolDeviceMgmtSeamlessUpdateRmPsk.Value = value; }
		}

		/// <summary>
		/// Same storage as RadWideLabtoolDeviceMgmtSeamlessUpdateRmPskValue.
		/// </summary>
		public string RadWideLabtoolDeviceMgmtSeamlessUpdateRmPsk_UIValue
		{
			get { return radWideLabtoolDeviceMgmtSeamlessUpdateRmPsk.Value; }
			set { radWideLabtoolDeviceMgmtSeamlessUpdateRmPsk.Value = value; }
		}

		/// <summary>
		/// Accessor through which the flag properties of this setting reach the field.
		/// </summary>
		public AcpStringField RadWideLabtoolDeviceMgmtSeamlessUpdateRmPsk
		{
			get { return radWideLabtoolDeviceMgmtSeamlessUpdateRmPsk; }
		}

		/// <summary>
		/// Flags forward directly to the string field.
		/// </summary>
		public bool RadWideLabtoolDeviceMgmtSeamlessUpdateRmPsk_Applicable
		{
			get { return RadWideLabtoolDeviceMgmtSeamlessUpdateRmPsk.Applicable; }
			set { RadWideLabtoolDeviceMgmtSeamlessUpdateRmPsk.Applicable = value; }
		}

		public bool RadWideLabtoolDeviceMgmtSeamlessUpdateRmPsk_Valid
		{
			get { return RadWideLabtoolDeviceMgmtSeamlessUpdateRmPsk.Valid; }
			set { RadWideLabtoolDeviceMgmtSeamlessUpdateRmPsk.Valid = value; }
		}

		public bool RadWideLabtoolDeviceMgmtSeamlessUpdateRmPsk_Visible
		{
			get { return RadWideLabtoolDeviceMgmtSeamlessUpdateRmPsk.Visible; }
			set { RadWideLabtoolDeviceMgmtSeamlessUpdateRmPsk.Visible = value; }
		}

		public bool RadWideLabtoolDeviceMgmtSeamlessUpdateRmPsk_Editable
		{
			get { return RadWideLabtoolDeviceMgmtSeamlessUpdateRmPsk.Editable; }
			set { RadWideLabtoolDeviceMgmtSeamlessUpdateRmPsk.Editable = value; }
		}

		/// <summary>
		/// Internal read-only label from UIName.
		/// </summary>
		internal string RadWideLabtoolDeviceMgmtSeamlessUpdateRmPsk_UILabel
		{
			get { return RadWideLabtoolDeviceMgmtSeamlessUpdateRmPsk.UIName; }
		}

		/// <summary>
		/// Internal hide flags for this setting.
		/// </summary>
		internal bool RadWideLabtoolDeviceMgmtSeamlessUpdateRmPsk_HiddenStatic
		{
			get { return RadWideLabtoolDeviceMgmtSeamlessUpdateRmPsk.HiddenStatic; }
			set { RadWideLabtoolDeviceMgmtSeamlessUpdateRmPsk.HiddenStatic = value; }
		}

		internal bool RadWideLabtoolDeviceMgmtSeamlessUpdateRmPsk_HiddenDynamic
		{
			get { return RadWideLabtoolDeviceMgmtSeamlessUpdateRmPsk.HiddenDynamic; }
			set { RadWideLabtoolDeviceMgmtSeamlessUpdateRmPsk.HiddenDynamic = value; }
		}
		
		/// <summary>
		/// Read-only view of the field's _HasDiffs flag.
		/// </summary>
		public bool RadWideLabtoolDeviceMgmtSeamlessUpdateRmPsk_HasDiffs
		{
			get { return RadWideLabtoolDeviceMgmtSeamlessUpdateRmPsk._HasDiffs; }
		}


		/// <summary>
		/// String setting; this property and its _UIValue twin both read and write the one field
		/// Value without changing the string.
		/// </summary>
		public string RadWideLabtoolDeviceMgmtSeamlessUpdateGatewayHostnameValue
		{
			get { return radWideLabtoolDeviceMgmtSeamlessUpdateGatewayHostname.Value; }
			set { radWideLabtoolDeviceMgmtSeamlessUpdateGatewayHostname.Value = value; }
		}

		public string RadWideLabtoolDeviceMgmtSeamlessUpdateGatewayHostname_UIValue
		{
			get { return radWideLabtoolDeviceMgmtSeamlessUpdateGatewayHostname.Value; }
			set { radWideLabtoolDeviceMgmtSeamlessUpdateGatewayHostname.Value = value; }
		}

		/// <summary>
		/// Accessor used by the Applicable and Valid properties that follow.
		/// </summary>
		public AcpStringField RadWideLabtoolDeviceMgmtSeamlessUpdateGatewayHostname
		{
			get { return radWideLabtoolDeviceMgmtSeamlessUpdateGatewayHostname; }
		}

		/// <summary>
		/// Forwards to the field's Applicable flag.
		/// </summary>
		public bool RadWideLabtoolDeviceMgmtSeamlessUpdateGatewayHostname_Applicable
		{
			get { return RadWideLabtoolDeviceMgmtSeamlessUpdateGatewayHostname.Applicable; }
			set { RadWideLabtoolDeviceMgmtSeamlessUpdateGatewayHostname.Applicable = value; }
		}

		/// <summary>
		/// Forwards to the field's Valid flag; like the other Valid setters it only stores the flag
		/// and does not check the hostname string.
		/// </summary>
		public bool RadWideLabtoolDeviceMgmtSeamlessUpdateGatewayHostname_Valid
		{
			get { return RadWideLabtoolDeviceMgmtSeamlessUpdateGatewayHostname.Valid; }
			set { RadWideLabtoolDeviceMgmtSeamlessUpdateGatewayHostname.Valid = value; }
		}
		#endregion
	}
}
