/*
 * Holds one configuration section of horn and lights alarm settings as eight field objects: four
 * boolean, one list and three range fields. The public constructor calls Init, which builds every
 * field with its starting value, label resource and transfer position, and then names the section.
 * The Init overload that takes a list rebuilds only the fields a producer list names during a drop
 * operation. SetConstraints then attaches applicability and validity rules from
 * RadioErgonomicsWideConstraints. SetupDependencies links the horn-and-lights toggle, the
 * two-alarm option and a dual-radio selection from the RadioWide section to the fields they drive.
 * The rest of the class is thin properties that forward each field's value, UI text, range and
 * state flags.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.RadioErgonomicsWide
{
	using System.Runtime.Serialization;
	using System.Collections.Generic;
	using System;
	using SeldeTro;
	using AcpBusinessLayer;
	using CommonResources;

	/// <summary>
	/// All per-setting state of this section sits in the eight field objects declared below, and
	/// the properties further down only forward to them rather than keeping copies.
	/// </summary>
	[Serializable]
	public class HornAndLights : FeatureSection
	{
		/// <summary>
		/// Fields of HornandLights Feature
		/// </summary>
		private AcpField<bool> radErgoWideHornandLightsAlarmRearmOption_A7423;
		/// <summary>
		/// List field whose choices come from LOVs.RadErgoWideHornandLightsAlarmType_A7424LovStrs
		/// and which is built with 0. It is the only field with two dependency sources, the
		/// two-alarm option and the horn-and-lights toggle, and its applicability rule names both
		/// conditions.
		/// </summary>
		private AcpListField radErgoWideHornandLightsAlarmType_A7424;
		/// <summary>
		/// Range field built with 7 and the bounds arguments 0 and 15, given transfer position 29.
		/// It is one of the three fields that also get ShowHexValue set to false.
		/// </summary>
		private AcpSimpleRangeField radErgoWideHornandLightsExternalAlarmDelaysec_A7984;
		/// <summary>
		/// Master horn-and-lights toggle, built with false and given transfer position 26, the
		/// lowest among the section's fields. It is the source for seven of the other fields and is
		/// itself driven by the RadioWide dual-radio selection.
		/// </summary>
		private AcpField<bool> radErgoWideHornandLightsHornLights_A8206;
		/// <summary>
		/// Range field built with 4 and the arguments 0 and 255, given transfer position 32. Unlike
		/// the external delay field, it passes AcgResources.ID_INFINITE where that field passes
		/// null.
		/// </summary>
		private AcpSimpleRangeField radErgoWideHornandLightsHornDurationsec_A8207;
		/// <summary>
		/// Range field built with 60 and the same 0 and 255 arguments and ID_INFINITE resource as
		/// the horn duration field. Its transfer position 33 is the highest in the section.
		/// </summary>
		private AcpSimpleRangeField radErgoWideHornandLightsLightDurationsec_A8430;
		/// <summary>
		/// Boolean permanent horn-and-lights option, built with false, given transfer position 31
		/// and driven by the horn-and-lights toggle.
		/// </summary>
		private AcpField<bool> radErgoWideHornandLightsPermanentHornLights_A8697;
		/// <summary>
		/// Boolean two-alarm option and the only boolean here built with true. It has transfer
		/// position 27, is driven by the horn-and-lights toggle and in turn drives the alarm type
		/// list. Note its name spells HornAndLights, where the other seven fields spell
		/// HornandLights.
		/// </summary>
		private AcpField<bool> radErgoWideHornAndLightsTwoAlarmOption_A9510;

		/// <summary>
		/// The base constructor runs first with the parent node, then Init builds the fields. A
		/// section created this way therefore has every field object set before SetConstraints or
		/// SetupDependencies dereferences them.
		/// </summary>
		public HornAndLights(FeatureNode parent) : base(parent)
		{
			Init();
		}
		/// <summary>
		/// Used when the section is deserialized. Unlike the public constructor it does not call
		/// Init, so no field is rebuilt here.
		/// </summary>
		protected HornAndLights(SerializationInfo info, StreamingContext context) : base(info, context)
		{

		}
		/// <summary>
		/// Builds all eight fields afresh, replacing any field objects already held, then sets the
		/// section identity. Each field gets its serialized name, which must match the string that
		/// Init(List&lt;string&gt;) tests for that field. Each field also gets a DataTransferOrder;
		/// across the eight fields these orders run from 26 to 33 with none repeated.
		/// </summary>
		public override void Init()
		{
			// Field definitions
			radErgoWideHornandLightsAlarmRearmOption_A7423 = new AcpField<bool>(false, this, "RadErgoWideHornandLightsAlarmRearmOption_A7423", AcgResources.ID_ALARMALARMREARMOPTION);
			// Every field in this section is given the same Unrestricted differentiated view, both
			// here and in the drop rebuild.
			radErgoWideHornandLightsAlarmRearmOption_A7423.DifferentiatedUserView = DifferentiatedUserViewType.Unrestricted;
			radErgoWideHornandLightsAlarmRearmOption_A7423.DataTransferOrder = 30;
			radErgoWideHornandLightsAlarmType_A7424 = new AcpListField(0, this, "RadErgoWideHornandLightsAlarmType_A7424", AcgResources.ID_ALARMALARMTYPE, LOVs.RadErgoWideHornandLightsAlarmType_A7424LovStrs);
			radErgoWideHornandLightsAlarmType_A7424.DifferentiatedUserView = DifferentiatedUserViewType.Unrestricted;
			radErgoWideHornandLightsAlarmType_A7424.DataTransferOrder = 28;
			// These constructor arguments (7, 0, 15, null, null, 0, 1) are repeated verbatim in
			// Init(List<string>). If one place is changed and the other is not, a field rebuilt
			// during a drop starts differently from one built here.
			radErgoWideHornandLightsExternalAlarmDelaysec_A7984 = new AcpSimpleRangeField(7, this, "RadErgoWideHornandLightsExternalAlarmDelaysec_A7984", AcgResources.ID_ALARMEXTERNALALARMDELAYSEC, 0, 15, null, null, 0, 1);
			radErgoWideHornandLightsExternalAlarmDelaysec_A7984.DifferentiatedUserView = DifferentiatedUserViewType.Unrestricted;
			radErgoWideHornandLightsExternalAlarmDelaysec_A7984.DataTransferOrder = 29;
			// ShowHexValue is set only on the three range fields; the boolean and list fields
			// never touch it.
			radErgoWideHornandLightsExternalAlarmDelaysec_A7984.ShowHexValue = false;
			radErgoWideHornandLightsHornLights_A8206 = new AcpField<bool>(false, this, "RadErgoWideHornandLightsHornLights_A8206", AcgResources.ID_HORNANDLIGHTS);
			radErgoWideHornandLightsHornLights_A8206.DifferentiatedUserView = DifferentiatedUserViewType.Unrestricted;
			radErgoWideHornandLightsHornLights_A8206.DataTransferOrder = 26;
			// The horn and light duration fields share the same 0, 255 and ID_INFINITE arguments
			// and differ only in their starting value, 4 here against 60 for the light duration.
			radErgoWideHornandLightsHornDurationsec_A8207 = new AcpSimpleRangeField(4, this, "RadErgoWideHornandLightsHornDurationsec_A8207", AcgResources.ID_HORNANDLIGHTSHORNDURATIONSEC, 0, 255, AcgResources.ID_INFINITE, null, 0, 1);
			radErgoWideHornandLightsHornDurationsec_A8207.DifferentiatedUserView = DifferentiatedUserViewType.Unrestricted;
			radErgoWideHornandLightsHornDurationsec_A8207.DataTransferOrder = 32;
			radErgoWideHornandLightsHornDurationsec_A8207.ShowHexValue = false;
			radErgoWideHornandLightsLightDurationsec_A8430 = new AcpSimpleRangeField(60, this, "RadErgoWideHornandLightsLightDurationsec_A8430", AcgResources.ID_HORNANDLIGHTSLIGHTDURATIONSEC, 0, 255, AcgResources.ID_INFINITE, null, 0, 1);
			radErgoWideHornandLightsLightDurationsec_A8430.DifferentiatedUserView = DifferentiatedUserViewType.Unrestricted;
			radErgoWideHornandLightsLightDurationsec_A8430.DataTransferOrder = 33;
			radErgoWideHornandLightsLightDurationsec_A8430.ShowHexValue = false;
			radErgoWideHornandLightsPermanentHornLights_A8697 = new AcpField<bool>(false, this, "RadErgoWideHornandLightsPermanentHornLights_A8697", AcgResources.ID_HORNANDLIGHTSPERMANENTHORNANDLIGHTS);
			radErgoWideHornandLightsPermanentHornLights_A8697.DifferentiatedUserView = DifferentiatedUserViewType.Unrestricted;
			radErgoWideHornandLightsPermanentHornLights_A8697.DataTransferOrder = 31;
			// Built with true, so a fresh section starts with the two-alarm option on while every
			// other boolean starts off.
			radErgoWideHornAndLightsTwoAlarmOption_A9510 = new AcpField<bool>(true, this, "RadErgoWideHornAndLightsTwoAlarmOption_A9510", AcgResources.ID_ALARMTWOALARMOPTION);
			radErgoWideHornAndLightsTwoAlarmOption_A9510.DifferentiatedUserView = DifferentiatedUserViewType.Unrestricted;
			radErgoWideHornAndLightsTwoAlarmOption_A9510.DataTransferOrder = 27;

			// End of Field definitions
			FeatureSectionName = "Horn and Lights";
			// Section Id 10221 and the name above are set again, unchanged, at the end of
			// Init(List<string>), so both build paths end with the same identity.
			Id = 10221;
			UIName = AcgResources.ID_HORNANDLIGHTS;
			// Section-level order, set separately from the 26 to 33 orders of the fields inside
			// it.
			DataTransferOrder = 5;

		}
		/// <summary>
		/// Runs during a drop operation. It rebuilds fields only when AppInfoManager.DropOperation
		/// is true and producerFields is non-null, and then only the fields whose serialized name
		/// appears in the list. A rebuilt field gets the same starting value, label, view, order
		/// and hex setting as in Init(). Fields not named keep their current objects and values.
		/// The section identity is set whatever the inputs are.
		/// </summary>
		public override void Init(List<string> producerFields)
		{
			// If DropOperation is false or the list is null, no field is touched. For example, a
			// list holding only "RadErgoWideHornandLightsHornDurationsec_A8207" rebuilds just that
			// field, with its starting value of 4 again, and leaves the other seven as they were.
			if (AppInfoManager.DropOperation && producerFields != null)
			{
				// List<string>.Contains uses ordinal, case-sensitive string equality, so a
				// producer name must match the serialized name exactly, including the lowercase
				// "and" used here.
				if (producerFields.Contains("RadErgoWideHornandLightsAlarmRearmOption_A7423"))
				{
					radErgoWideHornandLightsAlarmRearmOption_A7423 = new AcpField<bool>(false, this, "RadErgoWideHornandLightsAlarmRearmOption_A7423", AcgResources.ID_ALARMALARMREARMOPTION);
					radErgoWideHornandLightsAlarmRearmOption_A7423.DifferentiatedUserView = DifferentiatedUserViewType.Unrestricted;
					radErgoWideHornandLightsAlarmRearmOption_A7423.DataTransferOrder = 30;
				}
				if (producerFields.Contains("RadErgoWideHornandLightsAlarmType_A7424"))
				{
					radErgoWideHornandLightsAlarmType_A7424 = new AcpListField(0, this, "RadErgoWideHornandLightsAlarmType_A7424", AcgResources.ID_ALARMALARMTYPE, LOVs.RadErgoWideHornandLightsAlarmType_A7424LovStrs);
					radErgoWideHornandLightsAlarmType_A7424.DifferentiatedUserView = DifferentiatedUserViewType.Unrestricted;
					radErgoWideHornandLightsAlarmType_A7424.DataTransferOrder = 28;
				}
				if (producerFields.Contains("RadErgoWideHornandLightsExternalAlarmDelaysec_A7984"))
				{
					radErgoWideHornandLightsExternalAlarmDelaysec_A7984 = new AcpSimpleRangeField(7, this, "RadErgoWideHornandLightsExternalAlarmDelaysec_A7984", AcgResources.ID_ALARMEXTERNALALARMDELAYSEC, 0, 15, null, null, 0, 1);
					radErgoWideHornandLightsExternalAlarmDelaysec_A7984.DifferentiatedUserView = DifferentiatedUserViewType.Unrestricted;
					radErgoWideHornandLightsExternalAlarmDelaysec_A7984.DataTransferOrder = 29;
					radErgoWideHornandLightsExternalAlarmDelaysec_A7984.ShowHexValue = false;
				}
				if (producerFields.Contains("RadErgoWideHornandLightsHornLights_A8206"))
				{
					radErgoWideHornandLightsHornLights_A8206 = new AcpField<bool>(false, this, "RadErgoWideHornandLightsHornLights_A8206", AcgResources.ID_HORNANDLIGHTS);
					radErgoWideHornandLightsHornLights_A8206.DifferentiatedUserView = DifferentiatedUserViewType.Unrestricted;
					radErgoWideHornandLightsHornLights_A8206.DataTransferOrder = 26;
				}
				if (producerFields.Contains("RadErgoWideHornandLightsHornDurationsec_A8207"))
				{
					radErgoWideHornandLightsHornDurationsec_A8207 = new AcpSimpleRangeField(4, this, "RadErgoWideHornandLightsHornDurationsec_A8207", AcgResources.ID_HORNANDLIGHTSHORNDURATIONSEC, 0, 255, AcgResources.ID_INFINITE, null, 0, 1);
					radErgoWideHornandLightsHornDurationsec_A8207.DifferentiatedUserView = DifferentiatedUserViewType.Unrestricted;
					radErgoWideHornandLightsHornDurationsec_A8207.DataTransferOrder = 32;
					radErgoWideHornandLightsHornDurationsec_A8207.ShowHexValue = false;
				}
				if (producerFields.Contains("RadErgoWideHornandLightsLightDurationsec_A8430"))
				{
					radErgoWideHornandLightsLightDurationsec_A8430 = new AcpSimpleRangeField(60, this, "RadErgoWideHornandLightsLightDurationsec_A8430", AcgResources.ID_HORNANDLIGHTSLIGHTDURATIONSEC, 0, 255, AcgResources.ID_INFINITE, null, 0, 1);
					radErgoWideHornandLightsLightDurationsec_A8430.DifferentiatedUserView = DifferentiatedUserViewType.Unrestricted;
					radErgoWideHornandLightsLightDurationsec_A8430.DataTransferOrder = 33;
					radErgoWideHornandLightsLightDurationsec_A8430.ShowHexValue = false;
				}
				if (producerFields.Contains("RadErgoWideHornandLightsPermanentHornLights_A8697"))
				{
					radErgoWideHornandLightsPermanentHornLights_A8697 = new AcpField<bool>(false, this, "RadErgoWideHornandLightsPermanentHornLights_A8697", AcgResources.ID_HORNANDLIGHTSPERMANENTHORNANDLIGHTS);
					radErgoWideHornandLightsPermanentHornLights_A8697.DifferentiatedUserView = DifferentiatedUserViewType.Unrestricted;
					radErgoWideHornandLightsPermanentHornLights_A8697.DataTransferOrder = 31;
				}
				// This one name uses "HornAndLights" with a capital A; because the match is
				// case-sensitive, a producer list spelling it like the other seven names would not
				// rebuild this field.
				if (producerFields.Contains("RadErgoWideHornAndLightsTwoAlarmOption_A9510"))
				{
					radErgoWideHornAndLightsTwoAlarmOption_A9510 = new AcpField<bool>(true, this, "RadErgoWideHornAndLightsTwoAlarmOption_A9510", AcgResources.ID_ALARMTWOALARMOPTION);
					radErgoWideHornAndLightsTwoAlarmOption_A9510.DifferentiatedUserView = DifferentiatedUserViewType.Unrestricted;
					radErgoWideHornAndLightsTwoAlarmOption_A9510.DataTransferOrder = 27;
				}
			}
			// The identity is set outside the drop condition, so it is refreshed even when no
			// field is rebuilt.
			FeatureSectionName = "Horn and Lights";
			Id = 10221;
			UIName = AcgResources.ID_HORNANDLIGHTS;
			DataTransferOrder = 5;

		}

		/// <summary>
		/// Nothing is resolved here. The only cross-section link, RefRadioWide, is looked up
		/// through FeatureManager on every access instead of being stored.
		/// </summary>
		public override void PopulateReferences()
		{
		}

		/// <summary>
		/// Left empty to match PopulateReferences, which stores no reference that would need
		/// dropping.
		/// </summary>
		public override void DropReferences()
		{
		}

		/// <summary>
		/// Attaches rules to whatever field objects are held at the time it runs, and it
		/// dereferences all eight fields, so Init must have run first. Six fields share
		/// ConHornAndLightIsEnabled. The alarm type has a combined rule, and the horn-and-lights
		/// toggle has its own applicability and validity rules.
		/// </summary>
		public override void SetConstraints()
		{
			radErgoWideHornandLightsAlarmRearmOption_A7423.IsApplicable = RadioErgonomicsWideConstraints.ConHornAndLightIsEnabled;
			// The alarm type's rule combines two conditions, two-alarm option off and
			// horn-and-lights on. This matches the two sources registered for it in
			// SetupDependencies.
			radErgoWideHornandLightsAlarmType_A7424.IsApplicable = RadioErgonomicsWideConstraints.ConTwoAlarmOptIsDisabledAndHornAndLightIsEnabled;
			radErgoWideHornandLightsExternalAlarmDelaysec_A7984.IsApplicable = RadioErgonomicsWideConstraints.ConHornAndLightIsEnabled;
			radErgoWideHornandLightsHornLights_A8206.IsApplicable = RadioErgonomicsWideConstraints.ConRadErgoHornLightIsApp;
			// The horn-and-lights toggle is the only field in this section given an IsValid rule;
			// every other field gets an applicability rule only.
			radErgoWideHornandLightsHornLights_A8206.IsValid = RadioErgonomicsWideConstraints.ConRadErgoHornLightIsValid;
			radErgoWideHornandLightsHornDurationsec_A8207.IsApplicable = RadioErgonomicsWideConstraints.ConHornAndLightIsEnabled;
			radErgoWideHornandLightsLightDurationsec_A8430.IsApplicable = RadioErgonomicsWideConstraints.ConHornAndLightIsEnabled;
			radErgoWideHornandLightsPermanentHornLights_A8697.IsApplicable = RadioErgonomicsWideConstraints.ConHornAndLightIsEnabled;
			radErgoWideHornAndLightsTwoAlarmOption_A9510.IsApplicable = RadioErgonomicsWideConstraints.ConHornAndLightIsEnabled;
		}

		/// <summary>
		/// Each call registers the argument as a dependent of the field it is called on. The
		/// horn-and-lights toggle is the source for seven fields, and the two-alarm option is a
		/// second source for the alarm type. The RadioWide dual-radio selection is the source for
		/// the toggle itself, giving the chain dual radio, then toggle, then its seven dependents.
		/// </summary>
		public override void SetupDependencies()
		{
			radErgoWideHornandLightsHornLights_A8206.AddDependentObject(radErgoWideHornandLightsAlarmRearmOption_A7423);
			// Together with the toggle line below, this gives the alarm type two sources, matching
			// its combined applicability rule.
			radErgoWideHornAndLightsTwoAlarmOption_A9510.AddDependentObject(radErgoWideHornandLightsAlarmType_A7424);
			radErgoWideHornandLightsHornLights_A8206.AddDependentObject(radErgoWideHornandLightsAlarmType_A7424);
			radErgoWideHornandLightsHornLights_A8206.AddDependentObject(radErgoWideHornandLightsExternalAlarmDelaysec_A7984);
			// Reaches into another section through RefRadioWide. This needs feature 2045 to be
			// registered with a RadioWide as its first entry, because the as cast in RefRadioWide
			// yields null for anything else and DualRadio would then be read from null.
			RefRadioWide.DualRadio.RadWideDualRadioSelection_A42236.AddDependentObject(radErgoWideHornandLightsHornLights_A8206);
			radErgoWideHornandLightsHornLights_A8206.AddDependentObject(radErgoWideHornandLightsHornDurationsec_A8207);
			radErgoWideHornandLightsHornLights_A8206.AddDependentObject(radErgoWideHornandLightsLightDurationsec_A8430);
			radErgoWideHornandLightsHornLights_A8206.AddDependentObject(radErgoWideHornandLightsPermanentHornLights_A8697);
			radErgoWideHornandLightsHornLights_A8206.AddDependentObject(radErgoWideHornAndLightsTwoAlarmOption_A9510);
		}

		/// <summary>
		/// Section-level flag read from the inherited _HasDiffs. It is separate from the per-field
		/// HasDiffs properties, which read each field's own _HasDiffs.
		/// </summary>
		public bool HasDiffs
		{
			get
			{
				return _HasDiffs;
			}
		}
		#region Member: radErgoWideHornandLightsAlarmRearmOption_A7423
		/// <summary>
		/// For the boolean fields, this Value property and the _UIValue property below behave the
		/// same: both read and write the field's Value directly, with no text conversion.
		/// </summary>
		public bool RadErgoWideHornandLightsAlarmRearmOption_A7423Value
		{
			get
			{
				return this.radErgoWideHornandLightsAlarmRearmOption_A7423.Value;
			}
			set
			{
				this.radErgoWideHornandLightsAlarmRearmOption_A7423.Value = value;
			}
		}

		/// <summary>
		/// Exposes the field object itself, so callers can reach members that these wrappers do not
		/// forward, such as AddDependentObject.
		/// </summary>
		public AcpField<bool> RadErgoWideHornandLightsAlarmRearmOption_A7423
		{
			get
			{
				return this.radErgoWideHornandLightsAlarmRearmOption_A7423;
			}
		}

		public bool RadErgoWideHornandLightsAlarmRearmOption_A7423_UIValue
		{
			get
			{
				return this.radErgoWideHornandLightsAlarmRearmOption_A7423.Value;
			}
			set
			{
				this.radErgoWideHornandLightsAlarmRearmOption_A7423.Value = value;
			}
		}

		/// <summary>
		/// Writes the field's Applicable flag directly. This sits alongside the IsApplicable rule
		/// attached in SetConstraints rather than replacing it.
		/// </summary>
		public bool RadErgoWideHornandLightsAlarmRearmOption_A7423_Applicable
		{
			get
			{
				return radErgoWideHornandLightsAlarmRearmOption_A7423.Applicable;
			}
			set
			{
				radErgoWideHornandLightsAlarmRearmOption_A7423.Applicable = value;
			}
		}

		public bool RadErgoWideHornandLightsAlarmRearmOption_A7423_Valid
		{
			get
			{
				return radErgoWideHornandLightsAlarmRearmOption_A7423.Valid;
			}
			set
			{
				radErgoWideHornandLightsAlarmRearmOption_A7423.Valid = value;
			}
		}

		public bool RadErgoWideHornandLightsAlarmRearmOption_A7423_Visible
		{
			get
			{
				return radErgoWideHornandLightsAlarmRearmOption_A7423.Visible;
			}
			set
			{
				radErgoWideHornandLightsAlarmRearmOption_A7423.Visible = value;
			}
		}

		public bool RadErgoWideHornandLightsAlarmRearmOption_A7423_Editable
		{
			get
			{
				return radErgoWideHornandLightsAlarmRearmOption_A7423.Editable;
			}
			set
			{
				radErgoWideHornandLightsAlarmRearmOption_A7423.Editable = value;
			}
		}

		/// <summary>
		/// Read-only; returns the field's UIName, which was set from the resource id passed when
		/// the field was built.
		/// </summary>
		internal string RadErgoWideHornandLightsAlarmRearmOption_A7423_UILabel
		{
			get
			{
				return radErgoWideHornandLightsAlarmRearmOption_A7423.UIName;
			}
		}

		/// <summary>
		/// HiddenStatic and HiddenDynamic are internal and forward to two separate flags on the
		/// field; neither one sets the other here.
		/// </summary>
		internal bool RadErgoWideHornandLightsAlarmRearmOption_A7423_HiddenStatic
		{
			get
			{
				return radErgoWideHornandLightsAlarmRearmOption_A7423.HiddenStatic;
			}
			set
			{
				radErgoWideHornandLightsAlarmRearmOption_A7423.HiddenStatic = value;
			}
		}
		internal bool RadErgoWideHornandLightsAlarmRearmOption_A7423_HiddenDynamic
		{
			get
			{
				return radErgoWideHornandLightsAlarmRearmOption_A7423.HiddenDynamic;
			}
			set
			{
				radErgoWideHornandLightsAlarmRearmOption_A7423.HiddenDynamic = value;
			}
		}

		/// <summary>
		/// Reads the field's own _HasDiffs, independent of the section-level HasDiffs above.
		/// </summary>
		public bool RadErgoWideHornandLightsAlarmRearmOption_A7423_HasDiffs
		{
			get
			{
				return radErgoWideHornandLightsAlarmRearmOption_A7423._HasDiffs;
			}
		}
		#endregion

		#region Member: radErgoWideHornandLightsAlarmType_A7424
		/// <summary>
		/// The list field's int Value, built as 0. The _UIValue property below is the field's own
		/// string form, so reading and writing text goes through the field's conversion rather than
		/// through this int.
		/// </summary>
		public int RadErgoWideHornandLightsAlarmType_A7424Value
		{
			get
			{
				return this.radErgoWideHornandLightsAlarmType_A7424.Value;
			}
			set
			{
				this.radErgoWideHornandLightsAlarmType_A7424.Value = value;
			}
		}

		/// <summary>
		/// A string, unlike the bool _UIValue of the boolean fields. The field object handles the
		/// conversion both ways.
		/// </summary>
		public string RadErgoWideHornandLightsAlarmType_A7424_UIValue
		{
			get
			{
				return this.radErgoWideHornandLightsAlarmType_A7424.UIValue;
			}
			set
			{
				this.radErgoWideHornandLightsAlarmType_A7424.UIValue = value;
			}
		}

		/// <summary>
		/// Returns the list field itself, which both Init overloads may replace, so a reference
		/// kept by a caller can go stale after a drop rebuild.
		/// </summary>
		public AcpListField RadErgoWideHornandLightsAlarmType_A7424
		{
			get
			{
				return this.radErgoWideHornandLightsAlarmType_A7424;
			}
		}

		/// <summary>
		/// Applicability for this field is also ruled by
		/// ConTwoAlarmOptIsDisabledAndHornAndLightIsEnabled, attached in SetConstraints.
		/// </summary>
		public bool RadErgoWideHornandLightsAlarmType_A7424_Applicable
		{
			get
			{
				return radErgoWideHornandLightsAlarmType_A7424.Applicable;
			}
			set
			{
				radErgoWideHornandLightsAlarmType_A7424.Applicable = value;
			}
		}

		public bool RadErgoWideHornandLightsAlarmType_A7424_Valid
		{
			get
			{
				return radErgoWideHornandLightsAlarmType_A7424.Valid;
			}
			set
			{
				radErgoWideHornandLightsAlarmType_A7424.Valid = value;
			}
		}

		public bool RadErgoWideHornandLightsAlarmType_A7424_Visible
		{
			get
			{
				return radErgoWideHornandLightsAlarmType_A7424.Visible;
			}
			set
			{
				radErgoWideHornandLightsAlarmType_A7424.Visible = value;
			}
		}

		public bool RadErgoWideHornandLightsAlarmType_A7424_Editable
		{
			get
			{
				return radErgoWideHornandLightsAlarmType_A7424.Editable;
			}
			set
			{
				radErgoWideHornandLightsAlarmType_A7424.Editable = value;
			}
		}

		internal string RadErgoWideHornandLightsAlarmType_A7424_UILabel
		{
			get
			{
				return radErgoWideHornandLightsAlarmType_A7424.UIName;
			}
		}

		internal bool RadErgoWideHornandLightsAlarmType_A7424_HiddenStatic
		{
			get
			{
				return radErgoWideHornandLightsAlarmType_A7424.HiddenStatic;
			}
			set
			{
				radErgoWideHornandLightsAlarmType_A7424.HiddenStatic = value;
			}
		}
		internal bool RadErgoWideHornandLightsAlarmType_A7424_HiddenDynamic
		{
			get
			{
				return radErgoWideHornandLightsAlarmType_A7424.HiddenDynamic;
			}
			set
			{
				radErgoWideHornandLightsAlarmType_A7424.HiddenDynamic = value;
			}
		}

		/// <summary>
		/// Per-field change flag for the alarm type list, read straight from the field object.
		/// </summary>
		public bool RadErgoWideHornandLightsAlarmType_A7424_HasDiffs
		{
			get
			{
				return radErgoWideHornandLightsAlarmType_A7424._HasDiffs;
			}
		}
		#endregion

		#region Member: radErgoWideHornandLightsExternalAlarmDelaysec_A7984
		/// <summary>
		/// Int value of the external delay range field, built as 7. Writes go straight to the
		/// field's Value with no clamping in this class.
		/// </summary>
		public int RadErgoWideHornandLightsExternalAlarmDelaysec_A7984Value
		{
			get
			{
				return this.radErgoWideHornandLightsExternalAlarmDelaysec_A7984.Value;
			}
			set
			{
				this.radErgoWideHornandLightsExternalAlarmDelaysec_A7984.Value = value;
			}
		}

		public AcpSimpleRangeField RadErgoWideHornandLightsExternalAlarmDelaysec_A7984
		{
			get
			{
				return this.radErgoWideHornandLightsExternalAlarmDelaysec_A7984;
			}
		}

		/// <summary>
		/// String form of the range value, produced and parsed by the field object.
		/// </summary>
		public string RadErgoWideHornandLightsExternalAlarmDelaysec_A7984_UIValue
		{
			get
			{
				return this.radErgoWideHornandLightsExternalAlarmDelaysec_A7984.UIValue;
			}
			set
			{
				this.radErgoWideHornandLightsExternalAlarmDelaysec_A7984.UIValue = value;
			}
		}

		/// <summary>
		/// Min, Max and Step are internal and read or write the values stored on the field object
		/// itself. A change is seen by every holder of that object, but it is lost when Init or a
		/// drop rebuild replaces the field.
		/// </summary>
		internal int RadErgoWideHornandLightsExternalAlarmDelaysec_A7984Min
		{
			get
			{
				return this.radErgoWideHornandLightsExternalAlarmDelaysec_A7984.Min;
			}
			set
			{
				this.radErgoWideHornandLightsExternalAlarmDelaysec_A7984.Min = value;
			}
		}

		/// <summary>
		/// Upper bound held on the field object; changing it here does not update the 15 passed in
		/// the Init overloads.
		/// </summary>
		internal int RadErgoWideHornandLightsExternalAlarmDelaysec_A7984Max
		{
			get
			{
				return this.radErgoWideHornandLightsExternalAlarmDelaysec_A7984.Max;
			}
			set
			{
				this.radErgoWideHornandLightsExternalAlarmDelaysec_A7984.Max = value;
			}
		}

		/// <summary>
		/// Forwards to StepSize on the field, under a shorter property name.
		/// </summary>
		internal int RadErgoWideHornandLightsExternalAlarmDelaysec_A7984Step
		{
			get
			{
				return this.radErgoWideHornandLightsExternalAlarmDelaysec_A7984.StepSize;
			}
			set
			{
				this.radErgoWideHornandLightsExternalAlarmDelaysec_A7984.StepSize = value;
			}
		}

		/// <summary>
		/// Applicability of the delay is also ruled by ConHornAndLightIsEnabled, the rule shared by
		/// six fields.
		/// </summary>
		public bool RadErgoWideHornandLightsExternalAlarmDelaysec_A7984_Applicable
		{
			get
			{
				return radErgoWideHornandLightsExternalAlarmDelaysec_A7984.Applicable;
			}
			set
			{
				radErgoWideHornandLightsExternalAlarmDelaysec_A7984.Applicable = value;
			}
		}

		public bool RadErgoWideHornandLightsExternalAlarmDelaysec_A7984_Valid
		{
			get
			{
				return radErgoWideHornandLightsExternalAlarmDelaysec_A7984.Valid;
			}
			set
			{
				radErgoWideHornandLightsExternalAlarmDelaysec_A7984.Valid = value;
			}
		}

		public bool RadErgoWideHornandLightsExternalAlarmDelaysec_A7984_Visible
		{
			get
			{
				return radErgoWideHornandLightsExternalAlarmDelaysec_A7984.Visible;
			}
			set
			{
				radErgoWideHornandLightsExternalAlarmDelaysec_A7984.Visible = value;
			}
		}

		public bool RadErgoWideHornandLightsExternalAlarmDelaysec_A7984_Editable
		{
			get
			{
				return radErgoWideHornandLightsExternalAlarmDelaysec_A7984.Editable;
			}
			set
			{
				radErgoWideHornandLightsExternalAlarmDelaysec_A7984.Editable = value;
			}
		}

		internal string RadErgoWideHornandLightsExternalAlarmDelaysec_A7984_UILabel
		{
			get
			{
				return radErgoWideHornandLightsExternalAlarmDelaysec_A7984.UIName;
			}
		}

		internal bool RadErgoWideHornandLightsExternalAlarmDelaysec_A7984_HiddenStatic
		{
			get
			{
				return radErgoWideHornandLightsExternalAlarmDelaysec_A7984.HiddenStatic;
			}
			set
			{
				radErgoWideHornandLightsExternalAlarmDelaysec_A7984.HiddenStatic = value;
			}
		}
		internal bool RadErgoWideHornandLightsExternalAlarmDelaysec_A7984_HiddenDynamic
		{
			get
			{
				return radErgoWideHornandLightsExternalAlarmDelaysec_A7984.HiddenDynamic;
			}
			set
			{
				radErgoWideHornandLightsExternalAlarmDelaysec_A7984.HiddenDynamic = value;
			}
		}

		/// <summary>
		/// Per-field change flag for the external delay, read straight from the field object.
		/// </summary>
		public bool RadErgoWideHornandLightsExternalAlarmDelaysec_A7984_HasDiffs
		{
			get
			{
				return radErgoWideHornandLightsExternalAlarmDelaysec_A7984._HasDiffs;
			}
		}
		#endregion

		#region Member: radErgoWideHornandLightsHornLights_A8206
		/// <summary>
		/// Value of the horn-and-lights toggle. This field is the dependency source for seven other
		/// fields of this section.
		/// </summary>
		public bool RadErgoWideHornandLightsHornLights_A8206Value
		{
			get
			{
				return this.radErgoWideHornandLightsHornLights_A8206.Value;
			}
			set
			{
				this.radErgoWideHornandLightsHornLights_A8206.Value = value;
			}
		}

		/// <summary>
		/// Returns the toggle field itself; SetupDependencies calls AddDependentObject on this same
		/// object, so callers holding it see those registrations.
		/// </summary>
		public AcpField<bool> RadErgoWideHornandLightsHornLights_A8206
		{
			get
			{
				return this.radErgoWideHornandLightsHornLights_A8206;
			}
		}

		/// <summary>
		/// Same read and write as the Value property above; the boolean field has no separate UI
		/// text.
		/// </summary>
		public bool RadErgoWideHornandLightsHornLights_A8206_UIValue
		{
			get
			{
				return this.radErgoWideHornandLightsHornLights_A8206.Value;
			}
			set
			{
				this.radErgoWideHornandLightsHornLights_A8206.Value = value;
			}
		}

		/// <summary>
		/// The toggle's own applicability flag, which ConRadErgoHornLightIsApp governs through
		/// SetConstraints.
		/// </summary>
		public bool RadErgoWideHornandLightsHornLights_A8206_Applicable
		{
			get
			{
				return radErgoWideHornandLightsHornLights_A8206.Applicable;
			}
			set
			{
				radErgoWideHornandLightsHornLights_A8206.Applicable = value;
			}
		}

		/// <summary>
		/// The toggle's validity flag, the one flag in this section with an IsValid rule,
		/// ConRadErgoHornLightIsValid, attached to it.
		/// </summary>
		public bool RadErgoWideHornandLightsHornLights_A8206_Valid
		{
			get
			{
				return radErgoWideHornandLightsHornLights_A8206.Valid;
			}
			set
			{
				radErgoWideHornandLightsHornLights_A8206.Valid = value;
			}
		}

		public bool RadErgoWideHornandLightsHornLights_A8206_Visible
		{
			get
			{
				return radErgoWideHornandLightsHornLights_A8206.Visible;
			}
			set
			{
				radErgoWideHornandLightsHornLights_A8206.Visible = value;
			}
		}

		public bool RadErgoWideHornandLightsHornLights_A8206_Editable
		{
			get
			{
				return radErgoWideHornandLightsHornLights_A8206.Editable;
			}
			set
			{
				radErgoWideHornandLightsHornLights_A8206.Editable = value;
			}
		}

		internal string RadErgoWideHornandLightsHornLights_A8206_UILabel
		{
			get
			{
				return radErgoWideHornandLightsHornLights_A8206.UIName;
			}
		}

		internal bool RadErgoWideHornandLightsHornLights_A8206_HiddenStatic
		{
			get
			{
				return radErgoWideHornandLightsHornLights_A8206.HiddenStatic;
			}
			set
			{
				radErgoWideHornandLightsHornLights_A8206.HiddenStatic = value;
			}
		}
		internal bool RadErgoWideHornandLightsHornLights_A8206_HiddenDynamic
		{
			get
			{
				return radErgoWideHornandLightsHornLights_A8206.HiddenDynamic;
			}
			set
			{
				radErgoWideHornandLightsHornLights_A8206.HiddenDynamic = value;
			}
		}

		public bool RadErgoWideHornandLightsHornLights_A8206_HasDiffs
		{
			get
			{
				return radErgoWideHornandLightsHornLights_A8206._HasDiffs;
			}
		}
		#endregion

		#region Member: radErgoWideHornandLightsHornDurationsec_A8207
		/// <summary>
		/// Int value of the horn duration range field, built as 4.
		/// </summary>
		public int RadErgoWideHornandLightsHornDurationsec_A8207Value
		{
			get
			{
				return this.radErgoWideHornandLightsHornDurationsec_A8207.Value;
			}
			set
			{
				this.radErgoWideHornandLightsHornDurationsec_A8207.Value = value;
			}
		}

		public AcpSimpleRangeField RadErgoWideHornandLightsHornDurationsec_A8207
		{
			get
			{
				return this.radErgoWideHornandLightsHornDurationsec_A8207;
			}
		}

		/// <summary>
		/// String form of the horn duration, converted by the field object; the ID_INFINITE
		/// resource passed at build time belongs to the field, not to this wrapper.
		/// </summary>
		public string RadErgoWideHornandLightsHornDurationsec_A8207_UIValue
		{
			get
			{
				return this.radErgoWideHornandLightsHornDurationsec_A8207.UIValue;
			}
			set
			{
				this.radErgoWideHornandLightsHornDurationsec_A8207.UIValue = value;
			}
		}

		/// <summary>
		/// Lower bound stored on the horn duration field; a rebuild by either Init overload starts
		/// it again from the constructor arguments.
		/// </summary>
		internal int RadErgoWideHornandLightsHornDurationsec_A8207Min
		{
			get
			{
				return this.radErgoWideHornandLightsHornDurationsec_A8207.Min;
			}
			set
			{
				this.radErgoWideHornandLightsHornDurationsec_A8207.Min = value;
			}
		}

		internal int RadErgoWideHornandLightsHornDurationsec_A8207Max
		{
			get
			{
				return this.radErgoWideHornandLightsHornDurationsec_A8207.Max;
			}
			set
			{
				this.radErgoWideHornandLightsHornDurationsec_A8207.Max = value;
			}
		}

		internal int RadErgoWideHornandLightsHornDurationsec_A8207Step
		{
			get
			{
				return this.radErgoWideHornandLightsHornDurationsec_A8207.StepSize;
			}
			set
			{
				this.radErgoWideHornandLightsHornDurationsec_A8207.StepSize = value;
			}
		}

		/// <summary>
		/// Applicability of the horn duration follows ConHornAndLightIsEnabled.
		/// </summary>
		public bool RadErgoWideHornandLightsHornDurationsec_A8207_Applicable
		{
			get
			{
				return radErgoWideHornandLightsHornDurationsec_A8207.Applicable;
			}
			set
			{
				radErgoWideHornandLightsHornDurationsec_A8207.Applicable = value;
			}
		}

		public bool RadErgoWideHornandLightsHornDurationsec_A8207_Valid
		{
			get
			{
				return radErgoWideHornandLightsHornDurationsec_A8207.Valid;
			}
			set
			{
				radErgoWideHornandLightsHornDurationsec_A8207.Valid = value;
			}
		}

		public bool RadErgoWideHornandLightsHornDurationsec_A8207_Visible
		{
			get
			{
				return radErgoWideHornandLightsHornDurationsec_A8207.Visible;
			}
			set
			{
				radErgoWideHornandLightsHornDurationsec_A8207.Visible = value;
			}
		}

		public bool RadErgoWideHornandLightsHornDurationsec_A8207_Editable
		{
			get
			{
				return radErgoWideHornandLightsHornDurationsec_A8207.Editable;
			}
			set
			{
				radErgoWideHornandLightsHornDurationsec_A8207.Editable = value;
			}
		}

		internal string RadErgoWideHornandLightsHornDurationsec_A8207_UILabel
		{
			get
			{
				return radErgoWideHornandLightsHornDurationsec_A8207.UIName;
			}
		}

		internal bool RadErgoWideHornandLightsHornDurationsec_A8207_HiddenStatic
		{
			get
			{
				return radErgoWideHornandLightsHornDurationsec_A8207.HiddenStatic;
			}
			set
			{
				radErgoWideHornandLightsHornDurationsec_A8207.HiddenStatic = value;
			}
		}
		internal bool RadErgoWideHornandLightsHornDurationsec_A8207_HiddenDynamic
		{
			get
			{
				return radErgoWideHornandLightsHornDurationsec_A8207.HiddenDynamic;
			}
			set
			{
				radErgoWideHornandLightsHornDurationsec_A8207.HiddenDynamic = value;
			}
		}

		public bool RadErgoWideHornandLightsHornDurationsec_A8207_HasDiffs
		{
			get
			{
				return radErgoWideHornandLightsHornDurationsec_A8207._HasDiffs;
			}
		}
		#endregion

		#region Member: radErgoWideHornandLightsLightDurationsec_A8430
		/// <summary>
		/// Int value of the light duration range field, built as 60.
		/// </summary>
		public int RadErgoWideHornandLightsLightDurationsec_A8430Value
		{
			get
			{
				return this.radErgoWideHornandLightsLightDurationsec_A8430.Value;
			}
			set
			{
				this.radErgoWideHornandLightsLightDurationsec_A8430.Value = value;
			}
		}

		public AcpSimpleRangeField RadErgoWideHornandLightsLightDurationsec_A8430
		{
			get
			{
				return this.radErgoWideHornandLightsLightDurationsec_A8430;
			}
		}

		/// <summary>
		/// String form of the light duration, converted by the field object.
		/// </summary>
		public string RadErgoWideHornandLightsLightDurationsec_A8430_UIValue
		{
			get
			{
				return this.radErgoWideHornandLightsLightDurationsec_A8430.UIValue;
			}
			set
			{
				this.radErgoWideHornandLightsLightDurationsec_A8430.UIValue = value;
			}
		}

		/// <summary>
		/// Lower bound stored on the light duration field, shared by every holder of the field
		/// object.
		/// </summary>
		internal int RadErgoWideHornandLightsLightDurationsec_A8430Min
		{
			get
			{
				return this.radErgoWideHornandLightsLightDurationsec_A8430.Min;
			}
			set
			{
				this.radErgoWideHornandLightsLightDurationsec_A8430.Min = value;
			}
		}

		/// <summary>
		/// Upper bound stored on the light duration field; the Init overloads pass 255 when they
		/// build it.
		/// </summary>
		internal int RadErgoWideHornandLightsLightDurationsec_A8430Max
		{
			get
			{
				return this.radErgoWideHornandLightsLightDurationsec_A8430.Max;
			}
			set
			{
				this.radErgoWideHornandLightsLightDurationsec_A8430.Max = value;
			}
		}

		internal int RadErgoWideHornandLightsLightDurationsec_A8430Step
		{
			get
			{
				return this.radErgoWideHornandLightsLightDurationsec_A8430.StepSize;
			}
			set
			{
				this.radErgoWideHornandLightsLightDurationsec_A8430.StepSize = value;
			}
		}

		/// <summary>
		/// Applicability of the light duration follows ConHornAndLightIsEnabled.
		/// </summary>
		public bool RadErgoWideHornandLightsLightDurationsec_A8430_Applicable
		{
			get
			{
				return radErgoWideHornandLightsLightDurationsec_A8430.Applicable;
			}
			set
			{
				radErgoWideHornandLightsLightDurationsec_A8430.Applicable = value;
			}
		}

		public bool RadErgoWideHornandLightsLightDurationsec_A8430_Valid
		{
			get
			{
				return radErgoWideHornandLightsLightDurationsec_A8430.Valid;
			}
			set
			{
				radErgoWideHornandLightsLightDurationsec_A8430.Valid = value;
			}
		}

		public bool RadErgoWideHornandLightsLightDurationsec_A8430_Visible
		{
			get
			{
				return radErgoWideHornandLightsLightDurationsec_A8430.Visible;
			}
			set
			{
				radErgoWideHornandLightsLightDurationsec_A8430.Visible = value;
			}
		}

		public bool RadErgoWideHornandLightsLightDurationsec_A8430_Editable
		{
			get
			{
				return radErgoWideHornandLightsLightDurationsec_A8430.Editable;
			}
			set
			{
				radErgoWideHornandLightsLightDurationsec_A8430.Editable = value;
			}
		}

		internal string RadErgoWideHornandLightsLightDurationsec_A8430_UILabel
		{
			get
			{
				return radErgoWideHornandLightsLightDurationsec_A8430.UIName;
			}
		}

		internal bool RadErgoWideHornandLightsLightDurationsec_A8430_HiddenStatic
		{
			get
			{
				return radErgoWideHornandLightsLightDurationsec_A8430.HiddenStatic;
			}
			set
			{
				radErgoWideHornandLightsLightDurationsec_A8430.HiddenStatic = value;
			}
		}
		internal bool RadErgoWideHornandLightsLightDurationsec_A8430_HiddenDynamic
		{
			get
			{
				return radErgoWideHornandLightsLightDurationsec_A8430.HiddenDynamic;
			}
			set
			{
				radErgoWideHornandLightsLightDurationsec_A8430.HiddenDynamic = value;
			}
		}

		public bool RadErgoWideHornandLightsLightDurationsec_A8430_HasDiffs
		{
			get
			{
				return radErgoWideHornandLightsLightDurationsec_A8430._HasDiffs;
			}
		}
		#endregion

		#region Member: radErgoWideHornandLightsPermanentHornLights_A8697
		/// <summary>
		/// Value of the permanent horn-and-lights option, built as false.
		/// </summary>
		public bool RadErgoWideHornandLightsPermanentHornLights_A8697Value
		{
			get
			{
				return this.radErgoWideHornandLightsPermanentHornLights_A8697.Value;
			}
			set
			{
				this.radErgoWideHornandLightsPermanentHornLights_A8697.Value = value;
			}
		}

		public AcpField<bool> RadErgoWideHornandLightsPermanentHornLights_A8697
		{
			get
			{
				return this.radErgoWideHornandLightsPermanentHornLights_A8697;
			}
		}

		public bool RadErgoWideHornandLightsPermanentHornLights_A8697_UIValue
		{
			get
			{
				return this.radErgoWideHornandLightsPermanentHornLights_A8697.Value;
			}
			set
			{
				this.radErgoWideHornandLightsPermanentHornLights_A8697.Value = value;
			}
		}

		/// <summary>
		/// Applicability of the permanent option follows ConHornAndLightIsEnabled.
		/// </summary>
		public bool RadErgoWideHornandLightsPermanentHornLights_A8697_Applicable
		{
			get
			{
				return radErgoWideHornandLightsPermanentHornLights_A8697.Applicable;
			}
			set
			{
				radErgoWideHornandLightsPermanentHornLights_A8697.Applicable = value;
			}
		}

		public bool RadErgoWideHornandLightsPermanentHornLights_A8697_Valid
		{
			get
			{
				return radErgoWideHornandLightsPermanentHornLights_A8697.Valid;
			}
			set
			{
				radErgoWideHornandLightsPermanentHornLights_A8697.Valid = value;
			}
		}

		public bool RadErgoWideHornandLightsPermanentHornLights_A8697_Visible
		{
			get
			{
				return radErgoWideHornandLightsPermanentHornLights_A8697.Visible;
			}
			set
			{
				radErgoWideHornandLightsPermanentHornLights_A8697.Visible = value;
			}
		}

		public bool RadErgoWideHornandLightsPermanentHornLights_A8697_Editable
		{
			get
			{
				return radErgoWideHornandLightsPermanentHornLights_A8697.Editable;
			}
			set
			{
				radErgoWideHornandLightsPermanentHornLights_A8697.Editable = value;
			}
		}

		internal string RadErgoWideHornandLightsPermanentHornLights_A8697_UILabel
		{
			get
			{
				return radErgoWideHornandLightsPermanentHornLights_A8697.UIName;
			}
		}

		internal bool RadErgoWideHornandLightsPermanentHornLights_A8697_HiddenStatic
		{
			get
			{
				return radErgoWideHornandLightsPermanentHornLights_A8697.HiddenStatic;
			}
			set
			{
				radErgoWideHornandLightsPermanentHornLights_A8697.HiddenStatic = value;
			}
		}
		internal bool RadErgoWideHornandLightsPermanentHornLights_A8697_HiddenDynamic
		{
			get
			{
				return radErgoWideHornandLightsPermanentHornLights_A8697.HiddenDynamic;
			}
			set
			{
				radErgoWideHornandLightsPermanentHornLights_A8697.HiddenDynamic = value;
			}
		}

		/// <summary>
		/// Per-field change flag for the permanent option.
		/// </summary>
		public bool RadErgoWideHornandLightsPermanentHornLights_A8697_HasDiffs
		{
			get
			{
				return radErgoWideHornandLightsPermanentHornLights_A8697._HasDiffs;
			}
		}
		#endregion

		#region Member: radErgoWideHornAndLightsTwoAlarmOption_A9510
		/// <summary>
		/// Value of the two-alarm option, built as true; this field is the second dependency source
		/// for the alarm type list.
		/// </summary>
		public bool RadErgoWideHornAndLightsTwoAlarmOption_A9510Value
		{
			get
			{
				return this.radErgoWideHornAndLightsTwoAlarmOption_A9510.Value;
			}
			set
			{
				this.radErgoWideHornAndLightsTwoAlarmOption_A9510.Value = value;
			}
		}

		/// <summary>
		/// Returns the two-alarm field itself, the object on which SetupDependencies registers the
		/// alarm type as a dependent.
		/// </summary>
		public AcpField<bool> RadErgoWideHornAndLightsTwoAlarmOption_A9510
		{
			get
			{
				return this.radErgoWideHornAndLightsTwoAlarmOption_A9510;
			}
		}

		public bool RadErgoWideHornAndLightsTwoAlarmOption_A9510_UIValue
		{
			get
			{
				return this.radErgoWideHornAndLightsTwoAlarmOption_A9510.Value;
			}
			set
			{
				this.radErgoWideHornAndLightsTwoAlarmOption_A9510.Value = value;
			}
		}

		/// <summary>
		/// Applicability of the two-alarm option follows ConHornAndLightIsEnabled, while the alarm
		/// type it drives uses the combined rule.
		/// </summary>
		public bool RadErgoWideHornAndLightsTwoAlarmOption_A9510_Applicable
		{
			get
			{
				return radErgoWideHornAndLightsTwoAlarmOption_A9510.Applicable;
			}
			set
			{
				radErgoWideHornAndLightsTwoAlarmOption_A9510.Applicable = value;
			}
		}

		public bool RadErgoWideHornAndLightsTwoAlarmOption_A9510_Valid
		{
			get
			{
				return radErgoWideHornAndLightsTwoAlarmOption_A9510.Valid;
			}
			set
			{
				radErgoWideHornAndLightsTwoAlarmOption_A9510.Valid = value;
			}
		}

		public bool RadErgoWideHornAndLightsTwoAlarmOption_A9510_Visible
		{
			get
			{
				return radErgoWideHornAndLightsTwoAlarmOption_A9510.Visible;
			}
			set
			{
				radErgoWideHornAndLightsTwoAlarmOption_A9510.Visible = value;
			}
		}

		public bool RadErgoWideHornAndLightsTwoAlarmOption_A9510_Editable
		{
			get
			{
				return radErgoWideHornAndLightsTwoAlarmOption_A9510.Editable;
			}
			set
			{
				radErgoWideHornAndLightsTwoAlarmOption_A9510.Editable = value;
			}
		}

		internal string RadErgoWideHornAndLightsTwoAlarmOption_A9510_UILabel
		{
			get
			{
				return radErgoWideHornAndLightsTwoAlarmOption_A9510.UIName;
			}
		}

		internal bool RadErgoWideHornAndLightsTwoAlarmOption_A9510_HiddenStatic
		{
			get
			{
				return radErgoWideHornAndLightsTwoAlarmOption_A9510.HiddenStatic;
			}
			set
			{
				radErgoWideHornAndLightsTwoAlarmOption_A9510.HiddenStatic = value;
			}
		}
		internal bool RadErgoWideHornAndLightsTwoAlarmOption_A9510_HiddenDynamic
		{
			get
			{
				return radErgoWideHornAndLightsTwoAlarmOption_A9510.HiddenDynamic;
			}
			set
			{
				radErgoWideHornAndLightsTwoAlarmOption_A9510.HiddenDynamic = value;
			}
		}

		/// <summary>
		/// Per-field change flag for the two-alarm option.
		/// </summary>
		public bool RadErgoWideHornAndLightsTwoAlarmOption_A9510_HasDiffs
		{
			get
			{
				return radErgoWideHornAndLightsTwoAlarmOption_A9510._HasDiffs;
			}
		}
		#endregion


		// Reference fea RadioWide
		public Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide RefRadioWide
		{
			// Looks up the section on every access instead of caching it, so PopulateReferences
			// and DropReferences have nothing to manage. It takes index 0 of what
			// FeatureManager.GetFeature(2045) returns and casts it with as, which gives null if
			// that entry is not a RadioWide.
			get
			{
				return FeatureManager.GetFeature(2045)[0] as Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide;
			}
		} // End of RefRadioWide


		/// <summary>
		/// Looks up a feature by id through the container document of the parent recordset. It is
		/// separate from FeatureManager.GetFeature, which RefRadioWide uses.
		/// </summary>
		private IAcpRecordset GetFeature(int id)
		{
			IAcpRecordset fea = null;
			// Both links in the chain are checked before use, so a missing parent recordset or
			// container document returns null instead of throwing.
			if (ParentRecset != null && ParentRecset.ContainerDoc != null)
			{
				fea = ParentRecset.ContainerDoc.GetFeature(id);
			}
			// Null when either link above was missing; otherwise whatever the container document
			// returned for the id.
			return fea;
		}
	}
}
