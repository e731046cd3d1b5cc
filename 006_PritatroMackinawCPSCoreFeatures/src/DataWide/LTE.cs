/*
 * Holds the LTE part of the data-wide settings as ten field objects: five integer range fields,
 * one string field and four boolean fields. The public constructor builds all of them through
 * Init(). Init(List<string>) rebuilds only the fields whose names it is given, and only while
 * AppInfoManager.DropOperation is set. Each field is reached through a family of pass-through
 * properties for its value, display value, limits, state flags, label and diff flag, so the
 * section stores nothing of its own beyond the field objects. Once the fields exist,
 * SetConstraints hooks DataWideConstraints rules onto two of them and SetupDependencies links the
 * hardware-enable field to five RadioWide fields; both dereference the fields, so they must run
 * after Init.
 */
using AcpBusinessLayer;
using SeldeTro;
using AcpSecurityLib;
using CommonResources;
using Pritatro.MackinawCPS.CoreFeatures.RadioWide;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Pritatro.MackinawCPS.CoreFeatures.DataWide
{
	/// <summary>
	/// Serializable so instances can be rebuilt through the protected SerializationInfo constructor
	/// further down. That path does not call Init, so it relies on the base class for the field
	/// objects.
	/// </summary>
	[Serializable]
	public class LTE : FeatureSection
	{
//----------------------Feature Section Fields -----------------------
		public bool HasDiffs
		{
			get { return base._HasDiffs; }
		}

		/// <summary>
		/// Integer value of the checkback range field. Unlike the string and boolean families, it
		/// goes through the public DataWideLTELTECheckbackTime_A42205 property rather than the
		/// private field, which yields the same object. Before Init has run the field is null, so
		/// reading or writing throws NullReferenceException.
		/// </summary>
		public int DataWideLTELTECheckbackTime_A42205Value
		{
			get { return DataWideLTELTECheckbackTime_A42205.Value; }
			set { DataWideLTELTECheckbackTime_A42205.Value = value; }
		}

		/// <summary>
		/// Hands out the field object itself, so callers can reach settings of AcpSimpleRangeField
		/// that this class does not mirror, and can pass the field to constraint or dependency
		/// code.
		/// </summary>
		public AcpSimpleRangeField DataWideLTELTECheckbackTime_A42205
		{
			get { return dataWideLTELTECheckbackTime_A42205; }
		}

		/// <summary>
		/// String form held by the range field, separate from the int Value above. Any conversion
		/// or validation between the two happens inside AcpSimpleRangeField, not here.
		/// </summary>
		public string DataWideLTELTECheckbackTime_A42205_UIValue
		{
			get { return dataWideLTELTECheckbackTime_A42205.UIValue; }
			set { dataWideLTELTECheckbackTime_A42205.UIValue = value; }
		}

		/// <summary>
		/// Min, Max and Step are internal, so only code in this assembly can read or retune the
		/// range. They write straight into the field's Min, Max and StepSize with no check that Min
		/// stays at or below Max.
		/// </summary>
		internal int DataWideLTELTECheckbackTime_A42205Min
		{
			get { return dataWideLTELTECheckbackTime_A42205.Min; }
			set { dataWideLTELTECheckbackTime_A42205.Min = value; }
		}

		internal int DataWideLTELTECheckbackTime_A42205Max
		{
			get { return dataWideLTELTECheckbackTime_A42205.Max; }
			set { dataWideLTELTECheckbackTime_A42205.Max = value; }
		}

		internal int DataWideLTELTECheckbackTime_A42205Step
		{
			get { return dataWideLTELTECheckbackTime_A42205.StepSize; }
			set { dataWideLTELTECheckbackTime_A42205.StepSize = value; }
		}

		/// <summary>
		/// Public state flag passed through to the field. Visible is a plain pass-through too,
		/// although SetConstraints also attaches an IsVisible rule to this same field; how the flag
		/// and the rule combine is decided inside the field type.
		/// </summary>
		public bool DataWideLTELTECheckbackTime_A42205_Applicable
		{
			get { return dataWideLTELTECheckbackTime_A42205.Applicable; }
			set { dataWideLTELTECheckbackTime_A42205.Applicable = value; }
		}

		public bool DataWideLTELTECheckbackTime_A42205_Valid
		{
			get { return dataWideLTELTECheckbackTime_A42205.Valid; }
			set { dataWideLTELTECheckbackTime_A42205.Valid = value; }
		}

		public bool DataWideLTELTECheckbackTime_A42205_Visible
		{
			get { return dataWideLTELTECheckbackTime_A42205.Visible; }
			set { dataWideLTELTECheckbackTime_A42205.Visible = value; }
		}

		public bool DataWideLTELTECheckbackTime_A42205_Editable
		{
			get { return dataWideLTELTECheckbackTime_A42205.Editable; }
			set { dataWideLTELTECheckbackTime_A42205.Editable = value; }
		}

		/// <summary>
		/// Read-only label taken from the field's UIName, which Init fills from an AcgResources
		/// entry.
		/// </summary>
		internal string DataWideLTELTECheckbackTime_A42205_UILabel
		{
			get { return dataWideLTELTECheckbackTime_A42205.UIName; }
		}

		/// <summary>
		/// HiddenStatic and HiddenDynamic are internal pass-throughs, kept apart from the public
		/// Visible flag.
		/// </summary>
		internal bool DataWideLTELTECheckbackTime_A42205_HiddenStatic
		{
			get { return dataWideLTELTECheckbackTime_A42205.HiddenStatic; }
			set { dataWideLTELTECheckbackTime_A42205.HiddenStatic = value; }
		}

		internal bool DataWideLTELTECheckbackTime_A42205_HiddenDynamic
		{
			get { return dataWideLTELTECheckbackTime_A42205.HiddenDynamic; }
			set { dataWideLTELTECheckbackTime_A42205.HiddenDynamic = value; }
		}

		/// <summary>
		/// Per-field diff flag, read from the field's own _HasDiffs rather than the section's.
		/// </summary>
		public bool DataWideLTELTECheckbackTime_A42205_HasDiffs
		{
			get { return this.dataWideLTELTECheckbackTime_A42205._HasDiffs; }
		}

		/// <summary>
		/// The same property family repeats for the out-of-range threshold field, with identical
		/// pass-through behaviour and the same null rule before Init.
		/// </summary>
		public int DataWideLTEOutOfRangeThresholdTime_A42206Value
		{
			get { return DataWideLTEOutOfRangeThresholdTime_A42206.Value; }
			set { DataWideLTEOutOfRangeThresholdTime_A42206.Value = value; }
		}

		public AcpSimpleRangeField DataWideLTEOutOfRangeThresholdTime_A42206
		{
			get { return dataWideLTEOutOfRangeThresholdTime_A42206; }
		}

		public string DataWideLTEOutOfRangeThresholdTime_A42206_UIValue
		{
			get { return dataWideLTEOutOfRangeThresholdTime_A42206.UIValue; }
			set { dataWideLTEOutOfRangeThresholdTime_A42206.UIValue = value; }
		}

		/// <summary>
		/// Internal range accessors for the threshold field, writing directly into Min, Max and
		/// StepSize.
		/// </summary>
		internal int DataWideLTEOutOfRangeThresholdTime_A42206Min
		{
			get { return dataWideLTEOutOfRangeThresholdTime_A42206.Min; }
			set { dataWideLTEOutOfRangeThresholdTime_A42206.Min = value; }
		}

		internal int DataWideLTEOutOfRangeThresholdTime_A42206Max
		{
			get { return dataWideLTEOutOfRangeThresholdTime_A42206.Max; }
			set { dataWideLTEOutOfRangeThresholdTime_A42206.Max = value; }
		}

		internal int DataWideLTEOutOfRangeThresholdTime_A42206Step
		{
			get { return dataWideLTEOutOfRangeThresholdTime_A42206.StepSize; }
			set { dataWideLTEOutOfRangeThresholdTime_A42206.StepSize = value; }
		}

		public bool DataWideLTEOutOfRangeThresholdTime_A42206_Applicable
		{
			get { return dataWideLTEOutOfRangeThresholdTime_A42206.Applicable; }
			set { dataWideLTEOutOfRangeThresholdTime_A42206.Applicable = value; }
		}

		public bool DataWideLTEOutOfRangeThresholdTime_A42206_Valid
		{
			get { return dataWideLTEOutOfRangeThresholdTime_A42206.Valid; }
			set { dataWideLTEOutOfRangeThresholdTime_A42206.Valid = value; }
		}

		public bool DataWideLTEOutOfRangeThresholdTime_A42206_Visible
		{
			get { return dataWideLTEOutOfRangeThresholdTime_A42206.Visible; }
			set { dataWideLTEOutOfRangeThresholdTime_A42206.Visible = value; }
		}

		public bool DataWideLTEOutOfRangeThresholdTime_A42206_Editable
		{
			get { return dataWideLTEOutOfRangeThresholdTime_A42206.Editable; }
			set { dataWideLTEOutOfRangeThresholdTime_A42206.Editable = value; }
		}

		internal string DataWideLTEOutOfRangeThresholdTime_A42206_UILabel
		{
			get { return dataWideLTEOutOfRangeThresholdTime_A42206.UIName; }
		}

		internal bool DataWideLTEOutOfRangeThresholdTime_A42206_HiddenStatic
		{
			get { return dataWideLTEOutOfRangeThresholdTime_A42206.HiddenStatic; }
			set { dataWideLTEOutOfRangeThresholdTime_A42206.HiddenStatic = value; }
		}

		internal bool DataWideLTEOutOfRangeThresholdTime_A42206_HiddenDynamic
		{
			get { return dataWideLTEOutOfRangeThresholdTime_A42206.HiddenDynamic; }
			set { dataWideLTEOutOfRangeThresholdTime_A42206.HiddenDynamic = value; }
		}

		public bool DataWideLTEOutOfRangeThresholdTime_A42206_HasDiffs
		{
			get { return this.dataWideLTEOutOfRangeThresholdTime_A42206._HasDiffs; }
		}

		/// <summary>
		/// Same property family for the off max detach time range field.
		/// </summary>
		public int DataWideLTEOffMaxDetachTime_A42207Value
		{
			get { return DataWideLTEOffMaxDetachTime_A42207.Value; }
			set { DataWideLTEOffMaxDetachTime_A42207.Value = value; }
		}

		public AcpSimpleRangeField DataWideLTEOffMaxDetachTime_A42207
		{
			get { return dataWideLTEOffMaxDetachTime_A42207; }
		}

		public string DataWideLTEOffMaxDetachTime_A42207_UIValue
		{
			get { return dataWideLTEOffMaxDetachTime_A42207.UIValue; }
			set { dataWideLTEOffMaxDetachTime_A42207.UIValue = value; }
		}

		internal int DataWideLTEOffMaxDetachTime_A42207Min
		{
			get { return dataWideLTEOffMaxDetachTime_A42207.Min; }
			set { dataWideLTEOffMaxDetachTime_A42207.Min = value; }
		}

		internal int DataWideLTEOffMaxDetachTime_A42207Max
		{
			get { return dataWideLTEOffMaxDetachTime_A42207.Max; }
			set { dataWideLTEOffMaxDetachTime_A42207.Max = value; }
		}

		internal int DataWideLTEOffMaxDetachTime_A42207Step
		{
			get { return dataWideLTEOffMaxDetachTime_A42207.StepSize; }
			set { dataWideLTEOffMaxDetachTime_A42207.StepSize = value; }
		}

		public bool DataWideLTEOffMaxDetachTime_A42207_Applicable
		{
			get { return dataWideLTEOffMaxDetachTime_A42207.Applicable; }
			set { dataWideLTEOffMaxDetachTime_A42207.Applicable = value; }
		}

		public bool DataWideLTEOffMaxDetachTime_A42207_Valid
		{
			get { return dataWideLTEOffMaxDetachTime_A42207.Valid; }
			set { dataWideLTEOffMaxDetachTime_A42207.Valid = value; }
		}

		public bool DataWideLTEOffMaxDetachTime_A42207_Visible
		{
			get { return dataWideLTEOffMaxDetachTime_A42207.Visible; }
			set { dataWideLTEOffMaxDetachTime_A42207.Visible = value; }
		}

		public bool DataWideLTEOffMaxDetachTime_A42207_Editable
		{
			get { return dataWideLTEOffMaxDetachTime_A42207.Editable; }
			set { dataWideLTEOffMaxDetachTime_A42207.Editable = value; }
		}

		internal string DataWideLTEOffMaxDetachTime_A42207_UILabel
		{
			get { return dataWideLTEOffMaxDetachTime_A42207.UIName; }
		}

		internal bool DataWideLTEOffMaxDetachTime_A42207_HiddenStatic
		{
			get { return dataWideLTEOffMaxDetachTime_A42207.HiddenStatic; }
			set { dataWideLTEOffMaxDetachTime_A42207.HiddenStatic = value; }
		}

		internal bool DataWideLTEOffMaxDetachTime_A42207_HiddenDynamic
		{
			get { return dataWideLTEOffMaxDetachTime_A42207.HiddenDynamic; }
			set { dataWideLTEOffMaxDetachTime_A42207.HiddenDynamic = value; }
		}

		public bool DataWideLTEOffMaxDetachTime_A42207_HasDiffs
		{
			get { return this.dataWideLTEOffMaxDetachTime_A42207._HasDiffs; }
		}

		/// <summary>
		/// Same property family for the mode-change max detach time range field.
		/// </summary>
		public int DataWideLTEModeChangeMaxDetachTime_A42208Value
		{
			get { return DataWideLTEModeChangeMaxDetachTime_A42208.Value; }
			set { DataWideLTEModeChangeMaxDetachTime_A42208.Value = value; }
		}

		public AcpSimpleRangeField DataWideLTEModeChangeMaxDetachTime_A42208
		{
			get { return dataWideLTEModeChangeMaxDetachTime_A42208; }
		}

		public string DataWideLTEModeChangeMaxDetachTime_A42208_UIValue
		{
			get { return dataWideLTEModeChangeMaxDetachTime_A42208.UIValue; }
			set { dataWideLTEModeChangeMaxDetachTime_A42208.UIValue = value; }
		}

		internal int DataWideLTEModeChangeMaxDetachTime_A42208Min
		{
			get { return dataWideLTEModeChangeMaxDetachTime_A42208.Min; }
			set { dataWideLTEModeChangeMaxDetachTime_A42208.Min = value; }
		}

		internal int DataWideLTEModeChangeMaxDetachTime_A42208Max
		{
			get { return dataWideLTEModeChangeMaxDetachTime_A42208.Max; }
			set { dataWideLTEModeChangeMaxDetachTime_A42208.Max = value; }
		}

		internal int DataWideLTEModeChangeMaxDetachTime_A42208Step
		{
			get { return dataWideLTEModeChangeMaxDetachTime_A42208.StepSize; }
			set { dataWideLTEModeChangeMaxDetachTime_A42208.StepSize = value; }
		}

		public bool DataWideLTEModeChangeMaxDetachTime_A42208_Applicable
		{
			get { return dataWideLTEModeChangeMaxDetachTime_A42208.Applicable; }
			set { dataWideLTEModeChangeMaxDetachTime_A42208.Applicable = value; }
		}

		public bool DataWideLTEModeChangeMaxDetachTime_A42208_Valid
		{
			get { return dataWideLTEModeChangeMaxDetachTime_A42208.Valid; }
			set { dataWideLTEModeChangeMaxDetachTime_A42208.Valid = value; }
		}

		public bool DataWideLTEModeChangeMaxDetachTime_A42208_Visible
		{
			get { return dataWideLTEModeChangeMaxDetachTime_A42208.Visible; }
			set { dataWideLTEModeChangeMaxDetachTime_A42208.Visible = value; }
		}

		public bool DataWideLTEModeChangeMaxDetachTime_A42208_Editable
		{
			get { return dataWideLTEModeChangeMaxDetachTime_A42208.Editable; }
			set { dataWideLTEModeChangeMaxDetachTime_A42208.Editable = value; }
		}

		internal string DataWideLTEModeChangeMaxDetachTime_A42208_UILabel
		{
			get { return dataWideLTEModeChangeMaxDetachTime_A42208.UIName; }
		}

		internal bool DataWideLTEModeChangeMaxDetachTime_A42208_HiddenStatic
		{
			get { return dataWideLTEModeChangeMaxDetachTime_A42208.HiddenStatic; }
			set { dataWideLTEModeChangeMaxDetachTime_A42208.HiddenStatic = value; }
		}

		internal bool DataWideLTEModeChangeMaxDetachTime_A42208_HiddenDynamic
		{
			get { return dataWideLTEModeChangeMaxDetachTime_A42208.HiddenDynamic; }
			set { dataWideLTEModeChangeMaxDetachTime_A42208.HiddenDynamic = value; }
		}

		public bool DataWideLTEModeChangeMaxDetachTime_A42208_HasDiffs
		{
			get { return this.dataWideLTEModeChangeMaxDetachTime_A42208._HasDiffs; }
		}

		/// <summary>
		/// Same property family for the open max guard time range field, the last of the five range
		/// fields.
		/// </summary>
		public int DataWideLTEOpenMaxGuardTime_A42391Value
		{
			get { return DataWideLTEOpenMaxGuardTime_A42391.Value; }
			set { DataWideLTEOpenMaxGuardTime_A42391.Value = value; }
		}

		public AcpSimpleRangeField DataWideLTEOpenMaxGuardTime_A42391
		{
			get { return dataWideLTEOpenMaxGuardTime_A42391; }
		}

		public string DataWideLTEOpenMaxGuardTime_A42391_UIValue
		{
			get { return dataWideLTEOpenMaxGuardTime_A42391.UIValue; }
			set { dataWideLTEOpenMaxGuardTime_A42391.UIValue = value; }
		}

		internal int DataWideLTEOpenMaxGuardTime_A42391Min
		{
			get { return dataWideLTEOpenMaxGuardTime_A42391.Min; }
			set { dataWideLTEOpenMaxGuardTime_A42391.Min = value; }
		}

		internal int DataWideLTEOpenMaxGuardTime_A42391Max
		{
			get { return dataWideLTEOpenMaxGuardTime_A42391.Max; }
			set { dataWideLTEOpenMaxGuardTime_A42391.Max = value; }
		}

		internal int DataWideLTEOpenMaxGuardTime_A42391Step
		{
			get { return dataWideLTEOpenMaxGuardTime_A42391.StepSize; }
			set { dataWideLTEOpenMaxGuardTime_A42391.StepSize = value; }
		}

		public bool DataWideLTEOpenMaxGuardTime_A42391_Applicable
		{
			get { return dataWideLTEOpenMaxGuardTime_A42391.Applicable; }
			set { dataWideLTEOpenMaxGuardTime_A42391.Applicable = value; }
		}

		public bool DataWideLTEOpenMaxGuardTime_A42391_Valid
		{
			get { return dataWideLTEOpenMaxGuardTime_A42391.Valid; }
			set { dataWideLTEOpenMaxGuardTime_A42391.Valid = value; }
		}

		public bool DataWideLTEOpenMaxGuardTime_A42391_Visible
		{
			get { return dataWideLTEOpenMaxGuardTime_A42391.Visible; }
			set { dataWideLTEOpenMaxGuardTime_A42391.Visible = value; }
		}

		public bool DataWideLTEOpenMaxGuardTime_A42391_Editable
		{
			get { return dataWideLTEOpenMaxGuardTime_A42391.Editable; }
			set { dataWideLTEOpenMaxGuardTime_A42391.Editable = value; }
		}

		internal string DataWideLTEOpenMaxGuardTime_A42391_UILabel
		{
			get { return dataWideLTEOpenMaxGuardTime_A42391.UIName; }
		}

		internal bool DataWideLTEOpenMaxGuardTime_A42391_HiddenStatic
		{
			get { return dataWideLTEOpenMaxGuardTime_A42391.HiddenStatic; }
			set { dataWideLTEOpenMaxGuardTime_A42391.HiddenStatic = value; }
		}

		internal bool DataWideLTEOpenMaxGuardTime_A42391_HiddenDynamic
		{
			get { return dataWideLTEOpenMaxGuardTime_A42391.HiddenDynamic; }
			set { dataWideLTEOpenMaxGuardTime_A42391.HiddenDynamic = value; }
		}

		public bool DataWideLTEOpenMaxGuardTime_A42391_HasDiffs
		{
			get { return this.dataWideLTEOpenMaxGuardTime_A42391._HasDiffs; }
		}

		/// <summary>
		/// Value of the access point name field. The field is typed AcpField&lt;string&gt;, but
		/// Init builds it as an AcpStringField, so any behaviour of that subtype applies through
		/// this property.
		/// </summary>
		public string DataWideLTEClass3AccessPointName_A42392Value
		{
			get { return dataWideLTEClass3AccessPointName_A42392.Value; }
			set { dataWideLTEClass3AccessPointName_A42392.Value = value; }
		}

		public AcpField<string> DataWideLTEClass3AccessPointName_A42392
		{
			get { return dataWideLTEClass3AccessPointName_A42392; }
		}

		/// <summary>
		/// Unlike the range fields, UIValue here is the same Value as the property above, with no
		/// separate display string. This field has no Min, Max or Step members.
		/// </summary>
		public string DataWideLTEClass3AccessPointName_A42392_UIValue
		{
			get { return dataWideLTEClass3AccessPointName_A42392.Value; }
			set { dataWideLTEClass3AccessPointName_A42392.Value = value; }
		}

		public bool DataWideLTEClass3AccessPointName_A42392_Applicable
		{
			get { return dataWideLTEClass3AccessPointName_A42392.Applicable; }
			set { dataWideLTEClass3AccessPointName_A42392.Applicable = value; }
		}

		public bool DataWideLTEClass3AccessPointName_A42392_Valid
		{
			get { return dataWideLTEClass3AccessPointName_A42392.Valid; }
			set { dataWideLTEClass3AccessPointName_A42392.Valid = value; }
		}

		public bool DataWideLTEClass3AccessPointName_A42392_Visible
		{
			get { return dataWideLTEClass3AccessPointName_A42392.Visible; }
			set { dataWideLTEClass3AccessPointName_A42392.Visible = value; }
		}

		public bool DataWideLTEClass3AccessPointName_A42392_Editable
		{
			get { return dataWideLTEClass3AccessPointName_A42392.Editable; }
			set { dataWideLTEClass3AccessPointName_A42392.Editable = value; }
		}

		internal string DataWideLTEClass3AccessPointName_A42392_UILabel
		{
			get { return dataWideLTEClass3AccessPointName_A42392.UIName; }
		}

		internal bool DataWideLTEClass3AccessPointName_A42392_HiddenStatic
		{
			get { return dataWideLTEClass3AccessPointName_A42392.HiddenStatic; }
			set { dataWideLTEClass3AccessPointName_A42392.HiddenStatic = value; }
		}

		internal bool DataWideLTEClass3AccessPointName_A42392_HiddenDynamic
		{
			get { return dataWideLTEClass3AccessPointName_A42392.HiddenDynamic; }
			set { dataWideLTEClass3AccessPointName_A42392.HiddenDynamic = value; }
		}

		public bool DataWideLTEClass3AccessPointName_A42392_HasDiffs
		{
			get { return this.dataWideLTEClass3AccessPointName_A42392._HasDiffs; }
		}

		/// <summary>
		/// Boolean field family. Value and UIValue both read and write the single Value of an
		/// AcpField&lt;bool&gt;.
		/// </summary>
		public bool DataWideLTEOperation_A42215Value
		{
			get { return dataWideLTEOperation_A42215.Value; }
			set { dataWideLTEOperation_A42215.Value = value; }
		}

		public AcpField<bool> DataWideLTEOperation_A42215
		{
			get { return dataWideLTEOperation_A42215; }
		}

		/// <summary>
		/// The name carries both Value and _UIValue. It reads and writes the same Value as
		/// DataWideLTEOperation_A42215Value, so either name can be used.
		/// </summary>
		public bool DataWideLTEOperation_A42215Value_UIValue
		{
			get { return dataWideLTEOperation_A42215.Value; }
			set { dataWideLTEOperation_A42215.Value = value; }
		}

		public bool DataWideLTEOperation_A42215_Applicable
		{
			get { return dataWideLTEOperation_A42215.Applicable; }
			set { dataWideLTEOperation_A42215.Applicable = value; }
		}

		public bool DataWideLTEOperation_A42215_Valid
		{
			get { return dataWideLTEOperation_A42215.Valid; }
			set { dataWideLTEOperation_A42215.Valid = value; }
		}

		public bool DataWideLTEOperation_A42215_Visible
		{
			get { return dataWideLTEOperation_A42215.Visible; }
			set { dataWideLTEOperation_A42215.Visible = value; }
		}

		public bool DataWideLTEOperation_A42215_Editable
		{
			get { return dataWideLTEOperation_A42215.Editable; }
			set { dataWideLTEOperation_A42215.Editable = value; }
		}

		internal string DataWideLTEOperation_A42215_UILabel
		{
			get { return dataWideLTEOperation_A42215.UIName; }
		}

		internal bool DataWideLTEOperation_A42215_HiddenStatic
		{
			get { return dataWideLTEOperation_A42215.HiddenStatic; }
			set { dataWideLTEOperation_A42215.HiddenStatic = value; }
		}

		internal bool DataWideLTEOperation_A42215_HiddenDynamic
		{
			get { return dataWideLTEOperation_A42215.HiddenDynamic; }
			set { dataWideLTEOperation_A42215.HiddenDynamic = value; }
		}

		public bool DataWideLTEOperation_A42215_HasDiffs
		{
			get { return this.dataWideLTEOperation_A42215._HasDiffs; }
		}

		/// <summary>
		/// Same boolean family for the data-on-roaming field.
		/// </summary>
		public bool DataWideDataOnRoaming_A42216Value
		{
			get { return dataWideDataOnRoaming_A42216.Value; }
			set { dataWideDataOnRoaming_A42216.Value = value; }
		}

		public AcpField<bool> DataWideDataOnRoaming_A42216
		{
			get { return dataWideDataOnRoaming_A42216; }
		}

		public bool DataWideDataOnRoaming_A42216_UIValue
		{
			get { return dataWideDataOnRoaming_A42216.Value; }
			set { dataWideDataOnRoaming_A42216.Value = value; }
		}

		public bool DataWideDataOnRoaming_A42216_Applicable
		{
			get { return dataWideDataOnRoaming_A42216.Applicable; }
			set { dataWideDataOnRoaming_A42216.Applicable = value; }
		}

		public bool DataWideDataOnRoaming_A42216_Valid
		{
			get { return dataWideDataOnRoaming_A42216.Valid; }
			set { dataWideDataOnRoaming_A42216.Valid = value; }
		}

		public bool DataWideDataOnRoaming_A42216_Visible
		{
			get { return dataWideDataOnRoaming_A42216.Visible; }
			set { dataWideDataOnRoaming_A42216.Visible = value; }
		}

		public bool DataWideDataOnRoaming_A42216_Editable
		{
			get { return dataWideDataOnRoaming_A42216.Editable; }
			set { dataWideDataOnRoaming_A42216.Editable = value; }
		}

		internal string DataWideDataOnRoaming_A42216_UILabel
		{
			get { return dataWideDataOnRoaming_A42216.UIName; }
		}

		internal bool DataWideDataOnRoaming_A42216_HiddenStatic
		{
			get { return dataWideDataOnRoaming_A42216.HiddenStatic; }
			set { dataWideDataOnRoaming_A42216.HiddenStatic = value; }
		}

		internal bool DataWideDataOnRoaming_A42216_HiddenDynamic
		{
			get { return dataWideDataOnRoaming_A42216.HiddenDynamic; }
			set { dataWideDataOnRoaming_A42216.HiddenDynamic = value; }
		}

		public bool DataWideDataOnRoaming_A42216_HasDiffs
		{
			get { return this.dataWideDataOnRoaming_A42216._HasDiffs; }
		}

		/// <summary>
		/// Same boolean family for the hardware-enable field. SetConstraints gives this field an
		/// IsApplicable rule, and SetupDependencies hangs five RadioWide fields off it.
		/// </summary>
		public bool DataWideLTEHWEnableValue
		{
			get { return dataWideLTEHWEnable.Value; }
			set { dataWideLTEHWEnable.Value = value; }
		}

		public AcpField<bool> DataWideLTEHWEnable
		{
			get { return dataWideLTEHWEnable; }
		}

		public bool DataWideLTEHWEnable_UIValue
		{
			get { return dataWideLTEHWEnable.Value; }
			set { dataWideLTEHWEnable.Value = value; }
		}

		/// <summary>
		/// Plain pass-through to Applicable. The IsApplicable rule assigned in SetConstraints lives
		/// on the field, so the value seen here may depend on that rule as the field type applies
		/// it.
		/// </summary>
		public bool DataWideLTEHWEnable_Applicable
		{
			get { return dataWideLTEHWEnable.Applicable; }
			set { dataWideLTEHWEnable.Applicable = value; }
		}

		public bool DataWideLTEHWEnable_Valid
		{
			get { return dataWideLTEHWEnable.Valid; }
			set { dataWideLTEHWEnable.Valid = value; }
		}

		public bool DataWideLTEHWEnable_Visible
		{
			get { return dataWideLTEHWEnable.Visible; }
			set { dataWideLTEHWEnable.Visible = value; }
		}

		public bool DataWideLTEHWEnable_Editable
		{
			get { return dataWideLTEHWEnable.Editable; }
			set { dataWideLTEHWEnable.Editable = value; }
		}

		internal string DataWideLTEHWEnable_UILabel
		{
			get { return dataWideLTEHWEnable.UIName; }
		}

		internal bool DataWideLTEHWEnable_HiddenStatic
		{
			get { return dataWideLTEHWEnable.HiddenStatic; }
			set { dataWideLTEHWEnable.HiddenStatic = value; }
		}

		internal bool DataWideLTEHWEnable_HiddenDynamic
		{
			get { return dataWideLTEHWEnable.HiddenDynamic; }
			set { dataWideLTEHWEnable.HiddenDynamic = value; }
		}

		public bool DataWideLTEHWEnable_HasDiffs
		{
			get { return this.dataWideLTEHWEnable._HasDiffs; }
		}

		/// <summary>
		/// Same boolean family for the disablement-enable field. Init gives it the view type
		/// NotViewable and false as its first argument.
		/// </summary>
		public bool DataWideLTEDisablementEnableValue
		{
			get { return dataWideLTEDisablementEnable.Value; }
			set { dataWideLTEDisablementEnable.Value = value; }
		}

		public AcpField<bool> DataWideLTEDisablementEnable
		{
			get { return dataWideLTEDisablementEnable; }
		}

		public bool DataWideLTEDisablementEnable_UIValue
		{
			get { return dataWideLTEDisablementEnable.Value; }
			set { dataWideLTEDisablementEnable.Value = value; }
		}

		public bool DataWideLTEDisablementEnable_Applicable
		{
			get { return dataWideLTEDisablementEnable.Applicable; }
			set { dataWideLTEDisablementEnable.Applicable = value; }
		}

		public bool DataWideLTEDisablementEnable_Valid
		{
			get { return dataWideLTEDisablementEnable.Valid; }
			set { dataWideLTEDisablementEnable.Valid = value; }
		}

		public bool DataWideLTEDisablementEnable_Visible
		{
			get { return dataWideLTEDisablementEnable.Visible; }
			set { dataWideLTEDisablementEnable.Visible = value; }
		}

		public bool DataWideLTEDisablementEnable_Editable
		{
			get { return dataWideLTEDisablementEnable.Editable; }
			set { dataWideLTEDisablementEnable.Editable = value; }
		}

		internal string DataWideLTEDisablementEnable_UILabel
		{
			get { return dataWideLTEDisablementEnable.UIName; }
		}

		internal bool DataWideLTEDisablementEnable_HiddenStatic
		{
			get { return dataWideLTEDisablementEnable.HiddenStatic; }
			set { dataWideLTEDisablementEnable.HiddenStatic = value; }
		}

		internal bool DataWideLTEDisablementEnable_HiddenDynamic
		{
			get { return dataWideLTEDisablementEnable.HiddenDynamic; }
			set { dataWideLTEDisablementEnable.HiddenDynamic = value; }
		}

		public bool DataWideLTEDisablementEnable_HasDiffs
		{
			get { return this.dataWideLTEDisablementEnable._HasDiffs; }
		}



//---------------------- Feature Class Constructors ------------------
		public LTE(FeatureNode parent) : base(parent)
		{
			// Builds every field object during construction, so all the pass-through properties
			// are usable as soon as new LTE(parent) returns.
			this.Init();
		}

		/// <summary>
		/// Deserialization constructor. It creates no field objects itself and does not call Init,
		/// leaving restoration to the FeatureSection base.
		/// </summary>
		protected LTE(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Private field objects behind all the properties above. Each is null until Init or
		/// deserialization supplies it, and Init(List&lt;string&gt;) may later swap individual ones
		/// for new instances.
		/// </summary>
		private AcpSimpleRangeField dataWideLTELTECheckbackTime_A42205;
		private AcpSimpleRangeField dataWideLTEOutOfRangeThresholdTime_A42206;
		private AcpSimpleRangeField dataWideLTEOffMaxDetachTime_A42207;
		private AcpSimpleRangeField dataWideLTEModeChangeMaxDetachTime_A42208;
		private AcpSimpleRangeField dataWideLTEOpenMaxGuardTime_A42391;
		private AcpField<string> dataWideLTEClass3AccessPointName_A42392;
		private AcpField<bool> dataWideLTEOperation_A42215;
		private AcpField<bool> dataWideDataOnRoaming_A42216;
		private AcpField<bool> dataWideLTEHWEnable;
		private AcpField<bool> dataWideLTEDisablementEnable;

		/// <summary>
		/// Creates all ten fields in one pass. Each field gets this section as owner, its own name
		/// string (the same text Init(List&lt;string&gt;) matches against), a resource label and
		/// extra settings. It then sets the section's own name, Id, label and transfer order.
		/// Calling it again replaces every field object, dropping any rules attached to the old
		/// ones.
		/// </summary>
		public override void Init()
		{
			// Checkback time: 180 first, then the 0 and 3600 pair, then AcgResources.ID_DISABLED,
			// null, 0 and 1, and finally the legacy titles. It is the only range field here that
			// passes a label resource and legacy titles in those slots.
			dataWideLTELTECheckbackTime_A42205 = new AcpSimpleRangeField(180,
				this,
				"DataWideLTELTECheckbackTime_A42205",
				AcgResources.ID_LTECHECKBACKTIMESEC,
				0,
				3600,
				AcgResources.ID_DISABLED,
				null,
				0,
				1,LegacyTitles.DataWideLTELTECheckbackTime_A42205LegacyTitles
			);
			// MddSettable view type, shared with the operation, roaming and hardware-enable
			// fields.
			dataWideLTELTECheckbackTime_A42205.DifferentiatedUserView = DifferentiatedUserViewType.MddSettable;
			// Transfer order numbers run 57 and 58 for the first two range fields, 59 for the
			// access point name, and 60 and 61 for the operation and roaming booleans. So
			// declaration order and transfer order differ, and renumbering one value changes that
			// relative order.
			dataWideLTELTECheckbackTime_A42205.DataTransferOrder = 57;
			// Hex display is switched off on each range field. The string and boolean fields never
			// set ShowHexValue.
			dataWideLTELTECheckbackTime_A42205.ShowHexValue = false;
			// Out-of-range threshold: 60 first, then the pair 60 and 3600. Unlike the checkback
			// field, nothing is passed in the label slot and no legacy titles are given.
			dataWideLTEOutOfRangeThresholdTime_A42206 = new AcpSimpleRangeField(60,
				this,
				"DataWideLTEOutOfRangeThresholdTime_A42206",
				AcgResources.ID_LTEOUTOFRANGETHRESHOLDTIMESEC,
				60,
				3600,
				null,
				null,
				0,
				1
			);
			// Viewable in both MDD and full-access views, the same as the access point name field.
			dataWideLTEOutOfRangeThresholdTime_A42206.DifferentiatedUserView = DifferentiatedUserViewType.MddAndFullAccessViewable;
			dataWideLTEOutOfRangeThresholdTime_A42206.DataTransferOrder = 58;
			dataWideLTEOutOfRangeThresholdTime_A42206.ShowHexValue = false;
			// Off max detach time: 6 first, then the pair 1 and 100, the same pair used by the
			// next two range fields.
			dataWideLTEOffMaxDetachTime_A42207 = new AcpSimpleRangeField(6,
				this,
				"DataWideLTEOffMaxDetachTime_A42207",
				AcgResources.ID_LTEOFFMAXDETACHTIMESEC,
				1,
				100,
				null,
				null,
				0,
				1
			);
			// FullAccessViewable, shared by the three range fields whose transfer order is -1.
			dataWideLTEOffMaxDetachTime_A42207.DifferentiatedUserView = DifferentiatedUserViewType.FullAccessViewable;
			// Transfer order -1. The same value is given to the mode-change and guard-time range
			// fields and to both the hardware-enable and disablement-enable booleans, five fields
			// in all.
			dataWideLTEOffMaxDetachTime_A42207.DataTransferOrder = -1;
			dataWideLTEOffMaxDetachTime_A42207.ShowHexValue = false;
			// Mode-change max detach time: 1 first, then the pair 1 and 100.
			dataWideLTEModeChangeMaxDetachTime_A42208 = new AcpSimpleRangeField(1,
				this,
				"DataWideLTEModeChangeMaxDetachTime_A42208",
				AcgResources.ID_LTEMODECHANGEMAXDETACHTIMESEC,
				1,
				100,
				null,
				null,
				0,
				1
			);
			dataWideLTEModeChangeMaxDetachTime_A42208.DifferentiatedUserView = DifferentiatedUserViewType.FullAccessViewable;
			dataWideLTEModeChangeMaxDetachTime_A42208.DataTransferOrder = -1;
			dataWideLTEModeChangeMaxDetachTime_A42208.ShowHexValue = false;
			// Open max guard time: 30 first, then the pair 1 and 100.
			dataWideLTEOpenMaxGuardTime_A42391 = new AcpSimpleRangeField(30,
				this,
				"DataWideLTEOpenMaxGuardTime_A42391",
				AcgResources.ID_LTEOPENMAXGUARDTIME,
				1,
				100,
				null,
				null,
				0,
				1
			);
			dataWideLTEOpenMaxGuardTime_A42391.DifferentiatedUserView = DifferentiatedUserViewType.FullAccessViewable;
			dataWideLTEOpenMaxGuardTime_A42391.DataTransferOrder = -1;
			dataWideLTEOpenMaxGuardTime_A42391.ShowHexValue = false;
			// Access point name, built as an AcpStringField that starts from string.Empty, with 63
			// as its last argument. It is stored in an AcpField<string> slot, which is why the
			// properties above see only the base type.
			dataWideLTEClass3AccessPointName_A42392 = new AcpStringField(string.Empty,
				this,
				"DataWideLTEClass3AccessPointName_A42392",
				AcgResources.ID_ACCESSPOINTNAME,
				63
			);
			dataWideLTEClass3AccessPointName_A42392.DifferentiatedUserView = DifferentiatedUserViewType.MddAndFullAccessViewable;
			dataWideLTEClass3AccessPointName_A42392.DataTransferOrder = 59;
			// Operation flag, created with true as its first argument. The roaming and
			// hardware-enable fields also pass true; only the disablement field passes false.
			dataWideLTEOperation_A42215 = new AcpField<bool>(true,
				this,
				"DataWideLTEOperation_A42215",
				AcgResources.ID_LTEOPERATION
			);
			dataWideLTEOperation_A42215.DifferentiatedUserView = DifferentiatedUserViewType.MddSettable;
			dataWideLTEOperation_A42215.DataTransferOrder = 60;
			dataWideDataOnRoaming_A42216 = new AcpField<bool>(true,
				this,
				"DataWideDataOnRoaming_A42216",
				AcgResources.ID_DATA_ON_ROAMING
			);
			dataWideDataOnRoaming_A42216.DifferentiatedUserView = DifferentiatedUserViewType.MddSettable;
			dataWideDataOnRoaming_A42216.DataTransferOrder = 61;
			// Hardware-enable flag. Its transfer order is -1 even though its view type is
			// MddSettable like the operation and roaming flags, which carry 60 and 61.
			dataWideLTEHWEnable = new AcpField<bool>(true,
				this,
				"DataWideLTEHWEnable",
				AcgResources.ID_LTE_HW_Enable
			);
			dataWideLTEHWEnable.DifferentiatedUserView = DifferentiatedUserViewType.MddSettable;
			dataWideLTEHWEnable.DataTransferOrder = -1;
			dataWideLTEDisablementEnable = new AcpField<bool>(false,
				this,
				"DataWideLTEDisablementEnable",
				AcgResources.LTE_Disablement_Enable
			);
			// NotViewable, a view type that no other field in this section uses.
			dataWideLTEDisablementEnable.DifferentiatedUserView = DifferentiatedUserViewType.NotViewable;
			dataWideLTEDisablementEnable.DataTransferOrder = -1;
			// Section metadata: name "LTE", Id 10782, label ID_LTE and transfer order 10.
			// Init(List<string>) sets the same four values, so the two methods must be kept in
			// step.
			this.FeatureSectionName = "LTE";
			this.Id = 10782;
			this.UIName = AcgResources.ID_LTE;
			this.DataTransferOrder = 10;
		}

		/// <summary>
		/// Selective rebuild. Only when AppInfoManager.DropOperation is true and a list is given
		/// does it recreate the fields whose exact names appear, using a shorter constructor
		/// overload. A null or empty list, or a name that matches no field, rebuilds nothing. A
		/// duplicate name makes no difference, since each name is checked once. Fields not named
		/// keep their current object, which is null if Init() never ran.
		/// </summary>
		public override void Init(List<string> producerFields)
		{
			// Both conditions must hold. With DropOperation false the field objects are left alone
			// entirely, and only the section metadata at the end is written.
			if (AppInfoManager.DropOperation && producerFields != null)
			{
				// List.Contains compares strings exactly, so the name must match the field's name
				// string letter for letter, including case. This overload drops the 0 and 3600
				// pair that Init() passes after the label, but keeps ID_DISABLED and the legacy
				// titles.
				if (producerFields.Contains("DataWideLTELTECheckbackTime_A42205"))
				{
					// The new object replaces the old one outright. Any rule set on the old object
					// by SetConstraints does not carry over, so SetConstraints must run again
					// after this rebuild.
					dataWideLTELTECheckbackTime_A42205 = new AcpSimpleRangeField(180,
						this,
						"DataWideLTELTECheckbackTime_A42205",
						AcgResources.ID_LTECHECKBACKTIMESEC,
						AcgResources.ID_DISABLED,
						null,
						0,
						1,LegacyTitles.DataWideLTELTECheckbackTime_A42205LegacyTitles
					);
					dataWideLTELTECheckbackTime_A42205.DifferentiatedUserView = DifferentiatedUserViewType.MddSettable;
					dataWideLTELTECheckbackTime_A42205.DataTransferOrder = 57;
					dataWideLTELTECheckbackTime_A42205.ShowHexValue = false;
				}
				// Out-of-range threshold rebuilt without the 60 and 3600 pair. View type and
				// transfer order 58 match Init().
				if (producerFields.Contains("DataWideLTEOutOfRangeThresholdTime_A42206"))
				{
					dataWideLTEOutOfRangeThresholdTime_A42206 = new AcpSimpleRangeField(60,
						this,
						"DataWideLTEOutOfRangeThresholdTime_A42206",
						AcgResources.ID_LTEOUTOFRANGETHRESHOLDTIMESEC,
						null,
						null,
						0,
						1
					);
					dataWideLTEOutOfRangeThresholdTime_A42206.DifferentiatedUserView = DifferentiatedUserViewType.MddAndFullAccessViewable;
					dataWideLTEOutOfRangeThresholdTime_A42206.DataTransferOrder = 58;
					dataWideLTEOutOfRangeThresholdTime_A42206.ShowHexValue = false;
				}
				// Off max detach time rebuilt without its 1 and 100 pair, keeping transfer order
				// -1.
				if (producerFields.Contains("DataWideLTEOffMaxDetachTime_A42207"))
				{
					dataWideLTEOffMaxDetachTime_A42207 = new AcpSimpleRangeField(6,
						this,
						"DataWideLTEOffMaxDetachTime_A42207",
						AcgResources.ID_LTEOFFMAXDETACHTIMESEC,
						null,
						null,
						0,
						1
					);
					dataWideLTEOffMaxDetachTime_A42207.DifferentiatedUserView = DifferentiatedUserViewType.FullAccessViewable;
					dataWideLTEOffMaxDetachTime_A42207.DataTransferOrder = -1;
					dataWideLTEOffMaxDetachTime_A42207.ShowHexValue = false;
				}
				// Mode-change max detach time rebuilt the same way, without the 1 and 100 pair.
				if (producerFields.Contains("DataWideLTEModeChangeMaxDetachTime_A42208"))
				{
					dataWideLTEModeChangeMaxDetachTime_A42208 = new AcpSimpleRangeField(1,
						this,
						"DataWideLTEModeChangeMaxDetachTime_A42208",
						AcgResources.ID_LTEMODECHANGEMAXDETACHTIMESEC,
						null,
						null,
						0,
						1
					);
					dataWideLTEModeChangeMaxDetachTime_A42208.DifferentiatedUserView = DifferentiatedUserViewType.FullAccessViewable;
					dataWideLTEModeChangeMaxDetachTime_A42208.DataTransferOrder = -1;
					dataWideLTEModeChangeMaxDetachTime_A42208.ShowHexValue = false;
				}
				// Open max guard time rebuilt the same way, without the 1 and 100 pair.
				if (producerFields.Contains("DataWideLTEOpenMaxGuardTime_A42391"))
				{
					dataWideLTEOpenMaxGuardTime_A42391 = new AcpSimpleRangeField(30,
						this,
						"DataWideLTEOpenMaxGuardTime_A42391",
						AcgResources.ID_LTEOPENMAXGUARDTIME,
						null,
						null,
						0,
						1
					);
					dataWideLTEOpenMaxGuardTime_A42391.DifferentiatedUserView = DifferentiatedUserViewType.FullAccessViewable;
					dataWideLTEOpenMaxGuardTime_A42391.DataTransferOrder = -1;
					dataWideLTEOpenMaxGuardTime_A42391.ShowHexValue = false;
				}
				// The string and boolean fields are rebuilt with exactly the arguments Init()
				// uses, since their constructors take no numeric pair.
				if (producerFields.Contains("DataWideLTEClass3AccessPointName_A42392"))
				{
					dataWideLTEClass3AccessPointName_A42392 = new AcpStringField(string.Empty,
						this,
						"DataWideLTEClass3AccessPointName_A42392",
						AcgResources.ID_ACCESSPOINTNAME,
						63
					);
					dataWideLTEClass3AccessPointName_A42392.DifferentiatedUserView = DifferentiatedUserViewType.MddAndFullAccessViewable;
					dataWideLTEClass3AccessPointName_A42392.DataTransferOrder = 59;
				}
				if (producerFields.Contains("DataWideLTEOperation_A42215"))
				{
					dataWideLTEOperation_A42215 = new AcpField<bool>(true,
						this,
						"DataWideLTEOperation_A42215",
						AcgResources.ID_LTEOPERATION
					);
					dataWideLTEOperation_A42215.DifferentiatedUserView = DifferentiatedUserViewType.MddSettable;
					dataWideLTEOperation_A42215.DataTransferOrder = 60;
				}
				if (producerFields.Contains("DataWideDataOnRoaming_A42216"))
				{
					dataWideDataOnRoaming_A42216 = new AcpField<bool>(true,
						this,
						"DataWideDataOnRoaming_A42216",
						AcgResources.ID_DATA_ON_ROAMING
					);
					dataWideDataOnRoaming_A42216.DifferentiatedUserView = DifferentiatedUserViewType.MddSettable;
					dataWideDataOnRoaming_A42216.DataTransferOrder = 61;
				}
				// Rebuilding the hardware-enable field creates a new object. The IsApplicable rule
				// and the RadioWide dependents attached to the old object stay behind, so
				// SetConstraints and SetupDependencies must run again afterwards.
				if (producerFields.Contains("DataWideLTEHWEnable"))
				{
					dataWideLTEHWEnable = new AcpField<bool>(true,
						this,
						"DataWideLTEHWEnable",
						AcgResources.ID_LTE_HW_Enable
					);
					dataWideLTEHWEnable.DifferentiatedUserView = DifferentiatedUserViewType.MddSettable;
					dataWideLTEHWEnable.DataTransferOrder = -1;
				}
				if (producerFields.Contains("DataWideLTEDisablementEnable"))
				{
					dataWideLTEDisablementEnable = new AcpField<bool>(false,
						this,
						"DataWideLTEDisablementEnable",
						AcgResources.LTE_Disablement_Enable
					);
					dataWideLTEDisablementEnable.DifferentiatedUserView = DifferentiatedUserViewType.NotViewable;
					dataWideLTEDisablementEnable.DataTransferOrder = -1;
				}
			}
			// Set whether or not any field was rebuilt, so the section's identity is in place even
			// when DropOperation is false or the list is null.
			this.FeatureSectionName = "LTE";
			this.Id = 10782;
			this.UIName = AcgResources.ID_LTE;
			this.DataTransferOrder = 10;
		}

		/// <summary>
		/// This section holds no references to other features to fill in, so the override is empty.
		/// </summary>
		public override void PopulateReferences()
		{
		}

		/// <summary>
		/// Nothing to release either, matching the empty PopulateReferences.
		/// </summary>
		public override void DropReferences()
		{
		}

		/// <summary>
		/// Attaches DataWideConstraints delegates to two fields. It writes to whichever objects are
		/// present when it runs, so it must follow Init. A null field at that point throws
		/// NullReferenceException.
		/// </summary>
		public override void SetConstraints()
		{
			// The checkback field gets both a visibility rule and a value setter. The delegates
			// are assigned, not invoked, here.
			dataWideLTELTECheckbackTime_A42205.IsVisible = DataWideConstraints.conReturnFalse;
			dataWideLTELTECheckbackTime_A42205.ValueSetter = DataWideConstraints.ConSetBroadbandCheckbackTime;
			// The hardware-enable field's applicability is left to ConLTEHWEnableIsApplicable; the
			// other nine fields get no rule from this method.
			dataWideLTEHWEnable.IsApplicable = DataWideConstraints.ConLTEHWEnableIsApplicable;
		}

		/// <summary>
		/// Links the hardware-enable field to fields of the RadioWide feature. It needs both this
		/// section's fields and the RadioWide feature to exist already.
		/// </summary>
		public override void SetupDependencies()
		{
			// Takes the first entry returned for feature id 2045 and casts it with as. If that
			// entry is not a RadioWide.RadioWide, radioWide is null and the next line throws
			// NullReferenceException.
			RadioWide.RadioWide radioWide = FeatureManager.GetFeature(2045)[0] as RadioWide.RadioWide;
			// Five RadioWide fields are registered as dependents of dataWideLTEHWEnable: two from
			// radioWide.Features and three from radioWide.Location. Calling this method twice
			// registers them twice, unless AddDependentObject itself ignores repeats.
			dataWideLTEHWEnable.AddDependentObject(radioWide.Features.RadCfgVirtualPartnerMode);
			dataWideLTEHWEnable.AddDependentObject(radioWide.Features.RadWideFeaturesSmartMessagingSmartMessageMode);
			dataWideLTEHWEnable.AddDependentObject(radioWide.Location.RadWideReverseGeocodedLocationDisplayFormat);
			dataWideLTEHWEnable.AddDependentObject(radioWide.Location.RadWideFeaturesMapping);
			dataWideLTEHWEnable.AddDependentObject(radioWide.Location.RadCfgLocationReporting);
		}

		/// <summary>
		/// Looks up a feature recordset through this section's parent recordset and its container
		/// document. Unlike FeatureManager.GetFeature used above, it returns null when either link
		/// is missing.
		/// </summary>
		private IAcpRecordset GetFeature(int id)
		{
			IAcpRecordset features = null;
			// Both links are checked before use, so a section not yet placed in a document yields
			// null instead of throwing.
			if (this.ParentRecset != null && this.ParentRecset.ContainerDoc != null)
			{
				features = this.ParentRecset.ContainerDoc.GetFeature(id);
			}
			// Null when the parent recordset or container document is absent; otherwise whatever
			// ContainerDoc.GetFeature returned for the id.
			return features;
		}
	}
}
