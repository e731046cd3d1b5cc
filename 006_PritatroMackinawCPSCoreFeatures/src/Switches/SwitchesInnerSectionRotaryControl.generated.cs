/*
 * Holds the settings of one rotary control as a feature section with six field objects: a sparse
 * list for the general setting, a name string, a key, a second sparse list and two range fields
 * for short and long press times. Init builds every field with its view, transfer-order and
 * validation settings, and Init(List<string>) rebuilds only the named fields during a drop
 * operation. SetConstraints and SetupDependencies then attach rules and cross-field links, so both
 * need the fields Init created. The general field is linked both ways to two positions of the
 * sibling conventional switches section, and receives links from two Labtool fields of the
 * RadioWide feature. The long run of properties below passes each field's value, UI text and state
 * flags straight through to the field objects.
 */
#pragma warning disable 0246

using System;
using System.Collections.Generic;
using AcpBusinessLayer;
using SeldeTro;
using System.Windows;
using System.Windows.Controls;
using Pritatro.MackinawCPS.CoreFeatures.RadioWide;

namespace Pritatro.MackinawCPS.CoreFeatures.Switches
{
	/// <summary>
	/// Together with the protected serialization constructor, this attribute lets the section go
	/// through .NET serialization. That constructor runs no Init of its own, so whatever state it
	/// restores is left to the base constructor.
	/// </summary>
	[Serializable]
	public class RotaryControlInnerSection : FeatureSection
	{
		/// <summary>
		/// General rotary control setting, built as a sparse list-of-values field. It is the only
		/// field that gets constraint delegates in SetConstraints and links in SetupDependencies.
		/// </summary>
		private AcpListField switchGeneralRotaryControl_A8984;
		/// <summary>
		/// Button name string. SetConstraints makes it always non-editable, and its UIValue
		/// property maps to the same Value as its Value property.
		/// </summary>
		private AcpField<string> switchRotaryControlButtonName_A22903;
		/// <summary>
		/// Button key field. Its Value setter ignores blank input, but its UIValue setter does not.
		/// </summary>
		private AcpKeyField switchRotaryControlButtonKey_A22905;
		/// <summary>
		/// Second sparse list-of-values field, using its own index and id tables from LOVs.
		/// </summary>
		private AcpListField switchRotaryControlButtonBCO_A22906;
		/// <summary>
		/// Short press time range field. 255 is registered as a custom value labelled with the
		/// RadioWide resource.
		/// </summary>
		private AcpSimpleRangeField switchRotaryControlShortPressTime;
		/// <summary>
		/// Long press time range field, set up like the short press field but with different
		/// constructor numbers.
		/// </summary>
		private AcpSimpleRangeField switchRotaryControlLongPressTime;

		/// <summary>
		/// A new section builds all of its fields at once through Init, so every field reference is
		/// set before constraints or dependencies are wired.
		/// </summary>
		public RotaryControlInnerSection(FeatureNode parent): base(parent)
		{
			Init();
		}
		protected RotaryControlInnerSection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Creates all six fields and then sets the section's own name, Id, UI name and transfer
		/// order. Init(List&lt;string&gt;) repeats the same constructor calls and settings field by
		/// field, so any change here has to be mirrored there to keep the two paths in step.
		/// </summary>
		public override void Init()
		{
			// The SparseConverter is built from the index table and the id table in LOVs for this
			// field, and the list strings come from the matching LOVs entry.
			switchGeneralRotaryControl_A8984 = new AcpSparseLOVField(29, new ConstraintHelper.SparseConverter(LOVs.indexSwitchGeneralRotaryControl_A8984LovStrs, LOVs.idSwitchGeneralRotaryControl_A8984LovStrs), this, "SwitchGeneralRotaryControl_A8984", CommonResources.AcgResources.ID_FEATURE, LOVs.SwitchGeneralRotaryControl_A8984LovStrs);
			switchGeneralRotaryControl_A8984.DifferentiatedUserView = DifferentiatedUserViewType.BOTH;
			// Each field gets its own DataTransferOrder: 39 here, 3 for the second list field and
			// -1 for the other four, while the section itself gets 1.
			switchGeneralRotaryControl_A8984.DataTransferOrder = 39;
			// SetConstraints sets ValidateAcrossRecset on this field to true a second time.
			switchGeneralRotaryControl_A8984.ValidateAcrossRecset = true;
			switchRotaryControlButtonName_A22903 = new AcpStringField(CommonResources.AcgResources.ID_ROTARYCONTROL, this, "SwitchRotaryControlButtonName_A22903", CommonResources.AcgResources.ID_NAME, 100);
			switchRotaryControlButtonName_A22903.DifferentiatedUserView = DifferentiatedUserViewType.BOTH;
			switchRotaryControlButtonName_A22903.DataTransferOrder = -1;
			switchRotaryControlButtonKey_A22905 = new AcpKeyField(this, "SwitchRotaryControlButtonKey_A22905", CommonResources.AcgResources.ID_KEY, 14);
			switchRotaryControlButtonKey_A22905.DifferentiatedUserView = DifferentiatedUserViewType.User;
			switchRotaryControlButtonKey_A22905.DataTransferOrder = -1;
			switchRotaryControlButtonBCO_A22906 = new AcpSparseLOVField(4, new ConstraintHelper.SparseConverter(LOVs.indexSwitchRotaryControlButtonBCO_A22906LovStrs, LOVs.idSwitchRotaryControlButtonBCO_A22906LovStrs), this, "SwitchRotaryControlButtonBCO_A22906", CommonResources.AcgResources.ID_BCO, LOVs.SwitchRotaryControlButtonBCO_A22906LovStrs);
			switchRotaryControlButtonBCO_A22906.DifferentiatedUserView = DifferentiatedUserViewType.User;
			switchRotaryControlButtonBCO_A22906.DataTransferOrder = 3;
			// The same 255 that is passed first here is added as a custom value two lines below.
			switchRotaryControlShortPressTime = new AcpSimpleRangeField(255, this, "SwitchRotaryControlShortPressTime", CommonResources.AcgResources.ID_SHORTPRESSTIME, 0, 124, null, null, 0, 50);
			switchRotaryControlShortPressTime.DifferentiatedUserView = DifferentiatedUserViewType.User;
			switchRotaryControlShortPressTime.DataTransferOrder = -1;
			// Pairs the value 255 with the ID_RADIOWIDE resource as an extra entry beside the
			// field's normal range.
			switchRotaryControlShortPressTime.AddCustomValue(255, CommonResources.AcgResources.ID_RADIOWIDE);
			// With ShowHexValue off, the field's value is not shown in hex form.
			switchRotaryControlShortPressTime.ShowHexValue = false;
			switchRotaryControlShortPressTime.ValidateAcrossRecset = true;
			switchRotaryControlLongPressTime = new AcpSimpleRangeField(255, this, "SwitchRotaryControlLongPressTime", CommonResources.AcgResources.ID_LONGPRESSTIME, 0, 25, null, null, 0, 250);
			switchRotaryControlLongPressTime.DifferentiatedUserView = DifferentiatedUserViewType.User;
			switchRotaryControlLongPressTime.DataTransferOrder = -1;
			switchRotaryControlLongPressTime.AddCustomValue(255, CommonResources.AcgResources.ID_RADIOWIDE);
			switchRotaryControlLongPressTime.ShowHexValue = false;
			switchRotaryControlLongPressTime.ValidateAcrossRecset = true;
			// The section's identity must match what Init(List<string>) assigns: name "Rotary
			// Control", Id 10082, the rotary control resource as UI name, and transfer order 1.
			FeatureSectionName = "Rotary Control";
			Id = 10082;
			UIName = CommonResources.AcgResources.ID_ROTARYCONTROL;
			DataTransferOrder = 1;
		}

		/// <summary>
		/// Rebuilds fields only while AppInfoManager.DropOperation is true and producerFields is
		/// not null. In that case a field is replaced only when its exact name string is in the
		/// list. For example, the list ["SwitchRotaryControlShortPressTime"] replaces only the
		/// short press field and leaves the other five objects untouched, while a null list or a
		/// false flag replaces none. The section's name, Id, UI name and order are set in every
		/// case.
		/// </summary>
		public override void Init(List<string> producerFields)
		{
			if (AppInfoManager.DropOperation)
			{
			    if (null != producerFields)
			    {
				   // List<string>.Contains uses exact, case-sensitive string equality, so these
				   // names must match the names given to the field constructors.
				   if (producerFields.Contains("SwitchGeneralRotaryControl_A8984"))
				   {
						// A new field object replaces the old one, so any dependent links or
						// constraints attached to the old object are not carried over by this
						// code.
						switchGeneralRotaryControl_A8984 = new AcpSparseLOVField(29, new ConstraintHelper.SparseConverter(LOVs.indexSwitchGeneralRotaryControl_A8984LovStrs, LOVs.idSwitchGeneralRotaryControl_A8984LovStrs), this, "SwitchGeneralRotaryControl_A8984", CommonResources.AcgResources.ID_FEATURE, LOVs.SwitchGeneralRotaryControl_A8984LovStrs);
						switchGeneralRotaryControl_A8984.DifferentiatedUserView = DifferentiatedUserViewType.BOTH;
						switchGeneralRotaryControl_A8984.DataTransferOrder = 39;
						switchGeneralRotaryControl_A8984.ValidateAcrossRecset = true;
				   }
				   if (producerFields.Contains("SwitchRotaryControlButtonName_A22903"))
				   {
						switchRotaryControlButtonName_A22903 = new AcpStringField(CommonResources.AcgResources.ID_ROTARYCONTROL, this, "SwitchRotaryControlButtonName_A22903", CommonResources.AcgResources.ID_NAME, 100);
						switchRotaryControlButtonName_A22903.DifferentiatedUserView = DifferentiatedUserViewType.BOTH;
						switchRotaryControlButtonName_A22903.DataTransferOrder = -1;
				   }
				   if (producerFields.Contains("SwitchRotaryControlButtonKey_A22905"))
				   {
						switchRotaryControlButtonKey_A22905 = new AcpKeyField(this, "SwitchRotaryControlButtonKey_A22905", CommonResources.AcgResources.ID_KEY, 14);
						switchRotaryControlButtonKey_A22905.DifferentiatedUserView = DifferentiatedUserViewType.User;
						switchRotaryControlButtonKey_A22905.DataTransferOrder = -1;
				   }
				   if (producerFields.Contains("SwitchRotaryControlButtonBCO_A22906"))
				   {
						switchRotaryControlButtonBCO_A22906 = new AcpSparseLOVField(4, new ConstraintHelper.SparseConverter(LOVs.indexSwitchRotaryControlButtonBCO_A22906LovStrs, LOVs.idSwitchRotaryControlButtonBCO_A22906LovStrs), this, "SwitchRotaryControlButtonBCO_A22906", CommonResources.AcgResources.ID_BCO, LOVs.SwitchRotaryControlButtonBCO_A22906LovStrs);
						switchRotaryControlButtonBCO_A22906.DifferentiatedUserView = DifferentiatedUserViewType.User;
						switchRotaryControlButtonBCO_A22906.DataTransferOrder = 3;
				   }
				   if (producerFields.Contains("SwitchRotaryControlShortPressTime"))
				   {
						switchRotaryControlShortPressTime = new AcpSimpleRangeField(255, this, "SwitchRotaryControlShortPressTime", CommonResources.AcgResources.ID_SHORTPRESSTIME, 0, 124, null, null, 0, 50);
						switchRotaryControlShortPressTime.DifferentiatedUserView = DifferentiatedUserViewType.User;
						switchRotaryControlShortPressTime.DataTransferOrder = -1;
						switchRotaryControlShortPressTime.AddCustomValue(255, CommonResources.AcgResources.ID_RADIOWIDE);
						switchRotaryControlShortPressTime.ShowHexValue = false;
						switchRotaryControlShortPressTime.ValidateAcrossRecset = true;
				   }
				   if (producerFields.Contains("SwitchRotaryControlLongPressTime"))
				   {
						switchRotaryControlLongPressTime = new AcpSimpleRangeField(255, this, "SwitchRotaryControlLongPressTime", CommonResources.AcgResources.ID_LONGPRESSTIME, 0, 25, null, null, 0, 250);
						switchRotaryControlLongPressTime.DifferentiatedUserView = DifferentiatedUserViewType.User;
						switchRotaryControlLongPressTime.DataTransferOrder = -1;
						switchRotaryControlLongPressTime.AddCustomValue(255, CommonResources.AcgResources.ID_RADIOWIDE);
						switchRotaryControlLongPressTime.ShowHexValue = false;
						switchRotaryControlLongPressTime.ValidateAcrossRecset = true;
				   }
			    }
			}

			// These run outside the drop check, so the section identity is reset even when no
			// field is rebuilt.
			this.FeatureSectionName = "Rotary Control";
            this.Id = 10082;
            this.UIName = CommonResources.AcgResources.ID_ROTARYCONTROL;
            this.DataTransferOrder = 1;
		}

		/// <summary>
		/// Left empty: the section does nothing at the populate step.
		/// </summary>
		public override void PopulateReferences()
		{
		}

		/// <summary>
		/// Left empty: the section does nothing at the drop step.
		/// </summary>
		public override void DropReferences()
		{
		}

		/// <summary>
		/// Dereferences the general and name fields, so Init must have run first. The general field
		/// gets its index validity check and its value setter from SwitchesConstraints, and the
		/// name field is locked by AcpAlwaysNonEditable. The other four fields get no constraints
		/// here.
		/// </summary>
		public override void SetConstraints()
		{
			switchGeneralRotaryControl_A8984.ValidateAcrossRecset = true;
			switchGeneralRotaryControl_A8984.IsIndexValid = SwitchesConstraints.conValidityRotaryControl;
			switchGeneralRotaryControl_A8984.ValueSetter = SwitchesConstraints.ConSyncRotaryControlFeature;
			switchRotaryControlButtonName_A22903.IsEditable = AcpConstraints.AcpAlwaysNonEditable;
		}

		/// <summary>
		/// Reaches the parent Switches feature through ParentRecset.ParentSection.Parent. If that
		/// object is not a Switches, the as cast gives null and the next line throws a
		/// NullReferenceException.
		/// </summary>
		public override void SetupDependencies()
		{
			Switches switches = (this.ParentRecset.ParentSection.Parent as Switches);

			// The general field becomes a dependent of conventional switch positions 1 and 3, and
			// of the zone and channel selector fields in RadioWide's Labtool section.
			switches.ConventionalSwitches.SwitchConventionalSwitchesPosition1_A7734.AddDependentObject(this.switchGeneralRotaryControl_A8984);
			switches.ConventionalSwitches.SwitchConventionalSwitchesPosition3_A7737.AddDependentObject(this.switchGeneralRotaryControl_A8984);
			// Each RefRadioWide access looks the feature up again through FeatureManager.
			RefRadioWide.Labtool.RadWideLabtoolZoneSelectorOnSwitch_A19550.AddDependentObject(this.switchGeneralRotaryControl_A8984);
			RefRadioWide.Labtool.RadWideLabtoolChannelSelectorOnSwitch_A19551.AddDependentObject(this.switchGeneralRotaryControl_A8984);

			// This is the reverse direction: positions 1 and 3 become dependents of the general
			// field, so those links run both ways. The sibling is fetched here through the
			// parent's indexer with key 10087 and cast with as, so a missing or differently typed
			// entry gives null and throws.
			switchGeneralRotaryControl_A8984.AddDependentObject((this.ParentRecset.ParentSection.Parent[10087] as ConventionalSwitches).SwitchConventionalSwitchesPosition1_A7734);
			switchGeneralRotaryControl_A8984.AddDependentObject((this.ParentRecset.ParentSection.Parent[10087] as ConventionalSwitches).SwitchConventionalSwitchesPosition3_A7737);
		}

		/// <summary>
		/// Reports the section-level _HasDiffs. Each field's own _HasDiffs is exposed by the
		/// per-field HasDiffs properties below.
		/// </summary>
		public bool HasDiffs
		{
			get
			{
				return _HasDiffs;
			}
		}
		// --- PROPERTIES FOR CONFIGURATOR ---
		public int SwitchGeneralRotaryControl_A8984Value
		{
			get
			{
				// Value of a list field is an int, while the UIValue property below gives its
				// display string.
				return switchGeneralRotaryControl_A8984.Value;
			}
			set
			{
				switchGeneralRotaryControl_A8984.Value = value;
			}
		}

		/// <summary>
		/// Reads and writes the list field's display text instead of its numeric value.
		/// </summary>
		public string SwitchGeneralRotaryControl_A8984_UIValue
		{
			get
			{
				return switchGeneralRotaryControl_A8984.UIValue;
			}
			set
			{
				switchGeneralRotaryControl_A8984.UIValue = value;
			}
		}

		/// <summary>
		/// Hands out the field object itself. SetupDependencies here uses the same kind of field
		/// object from other sections to add dependents.
		/// </summary>
		public AcpListField SwitchGeneralRotaryControl_A8984
		{
			get
			{
				return switchGeneralRotaryControl_A8984;
			}
		}


		/// <summary>
		/// Applicable, Valid, Visible and Editable each read and write the matching flag on the
		/// field object, with no logic of their own.
		/// </summary>
		public bool SwitchGeneralRotaryControl_A8984_Applicable
		{
			get
			{
				return switchGeneralRotaryControl_A8984.Applicable;
			}
			set
			{
				switchGeneralRotaryControl_A8984.Applicable = value;
			}
		}

		public bool SwitchGeneralRotaryControl_A8984_Valid
		{
			get
			{
				return switchGeneralRotaryControl_A8984.Valid;
			}
			set
			{
				switchGeneralRotaryControl_A8984.Valid = value;
			}
		}

		public bool SwitchGeneralRotaryControl_A8984_Visible
		{
			get
			{
				return switchGeneralRotaryControl_A8984.Visible;
			}
			set
			{
				switchGeneralRotaryControl_A8984.Visible = value;
			}
		}

		public bool SwitchGeneralRotaryControl_A8984_Editable
		{
			get
			{
				return switchGeneralRotaryControl_A8984.Editable;
			}
			set
			{
				switchGeneralRotaryControl_A8984.Editable = value;
			}
		}
		/// <summary>
		/// Internal label access returns the field's UIName.
		/// </summary>
		internal string SwitchGeneralRotaryControl_A8984_UILabel
		{
			get
			{
				return switchGeneralRotaryControl_A8984.UIName;
			}
		}

		/// <summary>
		/// HiddenStatic and HiddenDynamic are internal pass-throughs to the two hidden flags on the
		/// field.
		/// </summary>
		internal bool SwitchGeneralRotaryControl_A8984_HiddenStatic
		{
			get
			{
				return switchGeneralRotaryControl_A8984.HiddenStatic;
			}
			set
			{
				switchGeneralRotaryControl_A8984.HiddenStatic = value;
			}
		}

		internal bool SwitchGeneralRotaryControl_A8984_HiddenDynamic
		{
			get
			{
				return switchGeneralRotaryControl_A8984.HiddenDynamic;
			}
			set
			{
				switchGeneralRotaryControl_A8984.HiddenDynamic = value;
			}
		}

		/// <summary>
		/// Reads this one field's _HasDiffs, which is separate from the section-level HasDiffs.
		/// </summary>
		public bool SwitchGeneralRotaryControl_A8984_HasDiffs
		{
			get
			{
				return switchGeneralRotaryControl_A8984._HasDiffs;
			}
		}

		public string SwitchRotaryControlButtonName_A22903Value
		{
			get
			{
				return switchRotaryControlButtonName_A22903.Value;
			}
			set
			{
				switchRotaryControlButtonName_A22903.Value = value;
			}
		}

		public AcpField<string> SwitchRotaryControlButtonName_A22903
		{
			get
			{
				return switchRotaryControlButtonName_A22903;
			}
		}
		/// <summary>
		/// Maps to Value, so UIValue and Value read and write the same string for the name field.
		/// </summary>
		public string SwitchRotaryControlButtonName_A22903_UIValue
		{
			get
			{
				return switchRotaryControlButtonName_A22903.Value;
			}
			set
			{
				switchRotaryControlButtonName_A22903.Value = value;
			}
		}

		/// <summary>
		/// The name field's state flags pass through just like those of the general field.
		/// </summary>
		public bool SwitchRotaryControlButtonName_A22903_Applicable
		{
			get
			{
				return switchRotaryControlButtonName_A22903.Applicable;
			}
			set
			{
				switchRotaryControlButtonName_A22903.Applicable = value;
			}
		}

		public bool SwitchRotaryControlButtonName_A22903_Valid
		{
			get
			{
				return switchRotaryControlButtonName_A22903.Valid;
			}
			set
			{
				switchRotaryControlButtonName_A22903.Valid = value;
			}
		}

		public bool SwitchRotaryControlButtonName_A22903_Visible
		{
			get
			{
				return switchRotaryControlButtonName_A22903.Visible;
			}
			set
			{
				switchRotaryControlButtonName_A22903.Visible = value;
			}
		}

		public bool SwitchRotaryControlButtonName_A22903_Editable
		{
			get
			{
				return switchRotaryControlButtonName_A22903.Editable;
			}
			set
			{
				switchRotaryControlButtonName_A22903.Editable = value;
			}
		}
		internal string SwitchRotaryControlButtonName_A22903_UILabel
		{
			get
			{
				return switchRotaryControlButtonName_A22903.UIName;
			}
		}

		internal bool SwitchRotaryControlButtonName_A22903_HiddenStatic
		{
			get
			{
				return switchRotaryControlButtonName_A22903.HiddenStatic;
			}
			set
			{
				switchRotaryControlButtonName_A22903.HiddenStatic = value;
			}
		}

		internal bool SwitchRotaryControlButtonName_A22903_HiddenDynamic
		{
			get
			{
				return switchRotaryControlButtonName_A22903.HiddenDynamic;
			}
			set
			{
				switchRotaryControlButtonName_A22903.HiddenDynamic = value;
			}
		}

		public bool SwitchRotaryControlButtonName_A22903_HasDiffs
		{
			get
			{
				return switchRotaryControlButtonName_A22903._HasDiffs;
			}
		}

		public string SwitchRotaryControlButtonKey_A22905Value
		{
			get
			{
				return switchRotaryControlButtonKey_A22905.Value;
			}
			set
			{
				// Trim is called on value before the check, so a null value throws.
				// Whitespace-only input is ignored and the old key stays. Other input is stored
				// untrimmed, so " A " is stored as " A ".
				if(!String.IsNullOrEmpty(value.Trim()))
				switchRotaryControlButtonKey_A22905.Value = value;
			}
		}
		public string SwitchRotaryControlButtonKey_A22905_UIValue
		{
			get
			{
				return switchRotaryControlButtonKey_A22905.Value;
			}
			set
			{
				// This setter has no blank check, so an empty key given here is written to the
				// field.
				switchRotaryControlButtonKey_A22905.Value = value;
			}
		}

		public AcpKeyField SwitchRotaryControlButtonKey_A22905
		{
			get
			{
				return switchRotaryControlButtonKey_A22905;
			}
		}
		/// <summary>
		/// The key field's state flags pass through unchanged.
		/// </summary>
		public bool SwitchRotaryControlButtonKey_A22905_Applicable
		{
			get
			{
				return switchRotaryControlButtonKey_A22905.Applicable;
			}
			set
			{
				switchRotaryControlButtonKey_A22905.Applicable = value;
			}
		}

		public bool SwitchRotaryControlButtonKey_A22905_Valid
		{
			get
			{
				return switchRotaryControlButtonKey_A22905.Valid;
			}
			set
			{
				switchRotaryControlButtonKey_A22905.Valid = value;
			}
		}

		public bool SwitchRotaryControlButtonKey_A22905_Visible
		{
			get
			{
				return switchRotaryControlButtonKey_A22905.Visible;
			}
			set
			{
				switchRotaryControlButtonKey_A22905.Visible = value;
			}
		}

		public bool SwitchRotaryControlButtonKey_A22905_Editable
		{
			get
			{
				return switchRotaryControlButtonKey_A22905.Editable;
			}
			set
			{
				switchRotaryControlButtonKey_A22905.Editable = value;
			}
		}
		internal string SwitchRotaryControlButtonKey_A22905_UILabel
		{
			get
			{
				return switchRotaryControlButtonKey_A22905.UIName;
			}
		}

		internal bool SwitchRotaryControlButtonKey_A22905_HiddenStatic
		{
			get
			{
				return switchRotaryControlButtonKey_A22905.HiddenStatic;
			}
			set
			{
				switchRotaryControlButtonKey_A22905.HiddenStatic = value;
			}
		}

		internal bool SwitchRotaryControlButtonKey_A22905_HiddenDynamic
		{
			get
			{
				return switchRotaryControlButtonKey_A22905.HiddenDynamic;
			}
			set
			{
				switchRotaryControlButtonKey_A22905.HiddenDynamic = value;
			}
		}

		public bool SwitchRotaryControlButtonKey_A22905_HasDiffs
		{
			get
			{
				return switchRotaryControlButtonKey_A22905._HasDiffs;
			}
		}

		/// <summary>
		/// Numeric value of the second sparse list field. Its display text goes through UIValue
		/// below.
		/// </summary>
		public int SwitchRotaryControlButtonBCO_A22906Value
		{
			get
			{
				return switchRotaryControlButtonBCO_A22906.Value;
			}
			set
			{
				switchRotaryControlButtonBCO_A22906.Value = value;
			}
		}

		public string SwitchRotaryControlButtonBCO_A22906_UIValue
		{
			get
			{
				return switchRotaryControlButtonBCO_A22906.UIValue;
			}
			set
			{
				switchRotaryControlButtonBCO_A22906.UIValue = value;
			}
		}

		/// <summary>
		/// Exposes the second list field object itself.
		/// </summary>
		public AcpListField SwitchRotaryControlButtonBCO_A22906
		{
			get
			{
				return switchRotaryControlButtonBCO_A22906;
			}
		}


		public bool SwitchRotaryControlButtonBCO_A22906_Applicable
		{
			get
			{
				return switchRotaryControlButtonBCO_A22906.Applicable;
			}
			set
			{
				switchRotaryControlButtonBCO_A22906.Applicable = value;
			}
		}

		public bool SwitchRotaryControlButtonBCO_A22906_Valid
		{
			get
			{
				return switchRotaryControlButtonBCO_A22906.Valid;
			}
			set
			{
				switchRotaryControlButtonBCO_A22906.Valid = value;
			}
		}

		public bool SwitchRotaryControlButtonBCO_A22906_Visible
		{
			get
			{
				return switchRotaryControlButtonBCO_A22906.Visible;
			}
			set
			{
				switchRotaryControlButtonBCO_A22906.Visible = value;
			}
		}

		public bool SwitchRotaryControlButtonBCO_A22906_Editable
		{
			get
			{
				return switchRotaryControlButtonBCO_A22906.Editable;
			}
			set
			{
				switchRotaryControlButtonBCO_A22906.Editable = value;
			}
		}
		internal string SwitchRotaryControlButtonBCO_A22906_UILabel
		{
			get
			{
				return switchRotaryControlButtonBCO_A22906.UIName;
			}
		}

		internal bool SwitchRotaryControlButtonBCO_A22906_HiddenStatic
		{
			get
			{
				return switchRotaryControlButtonBCO_A22906.HiddenStatic;
			}
			set
			{
				switchRotaryControlButtonBCO_A22906.HiddenStatic = value;
			}
		}

		internal bool SwitchRotaryControlButtonBCO_A22906_HiddenDynamic
		{
			get
			{
				return switchRotaryControlButtonBCO_A22906.HiddenDynamic;
			}
			set
			{
				switchRotaryControlButtonBCO_A22906.HiddenDynamic = value;
			}
		}

		public bool SwitchRotaryControlButtonBCO_A22906_HasDiffs
		{
			get
			{
				return switchRotaryControlButtonBCO_A22906._HasDiffs;
			}
		}

		/// <summary>
		/// Numeric press time. It can hold the custom value 255 as well as a value from the range.
		/// </summary>
		public int SwitchRotaryControlShortPressTimeValue
		{
			get
			{
				return switchRotaryControlShortPressTime.Value;
			}
			set
			{
				switchRotaryControlShortPressTime.Value = value;
			}
		}

		/// <summary>
		/// Display text of the short press time, which for 255 is tied to the RadioWide resource
		/// entry.
		/// </summary>
		public string SwitchRotaryControlShortPressTime_UIValue
		{
			get
			{
				return switchRotaryControlShortPressTime.UIValue;
			}
			set
			{
				switchRotaryControlShortPressTime.UIValue = value;
			}
		}

		public AcpSimpleRangeField SwitchRotaryControlShortPressTime
		{
			get
			{
				return switchRotaryControlShortPressTime;
			}
		}


		/// <summary>
		/// Min, Max and StepSize of the range field are exposed internally and are writable, so
		/// internal code can change the range after Init.
		/// </summary>
		internal int SwitchRotaryControlShortPressTimeMin
		{
			get
			{
				return switchRotaryControlShortPressTime.Min;
			}
			set
			{
				switchRotaryControlShortPressTime.Min = value;
			}
		}

		internal int SwitchRotaryControlShortPressTimeMax
		{
			get
			{
				return switchRotaryControlShortPressTime.Max;
			}
			set
			{
				switchRotaryControlShortPressTime.Max = value;
			}
		}

		internal int SwitchRotaryControlShortPressTimeStep
		{
			get
			{
				return switchRotaryControlShortPressTime.StepSize;
			}
			set
			{
				switchRotaryControlShortPressTime.StepSize = value;
			}
		}

		/// <summary>
		/// Short press state flags pass through to the range field.
		/// </summary>
		public bool SwitchRotaryControlShortPressTime_Applicable
		{
			get
			{
				return switchRotaryControlShortPressTime.Applicable;
			}
			set
			{
				switchRotaryControlShortPressTime.Applicable = value;
			}
		}

		public bool SwitchRotaryControlShortPressTime_Valid
		{
			get
			{
				return switchRotaryControlShortPressTime.Valid;
			}
			set
			{
				switchRotaryControlShortPressTime.Valid = value;
			}
		}

		public bool SwitchRotaryControlShortPressTime_Visible
		{
			get
			{
				return switchRotaryControlShortPressTime.Visible;
			}
			set
			{
				switchRotaryControlShortPressTime.Visible = value;
			}
		}

		public bool SwitchRotaryControlShortPressTime_Editable
		{
			get
			{
				return switchRotaryControlShortPressTime.Editable;
			}
			set
			{
				switchRotaryControlShortPressTime.Editable = value;
			}
		}
		internal string SwitchRotaryControlShortPressTime_UILabel
		{
			get
			{
				return switchRotaryControlShortPressTime.UIName;
			}
		}

		internal bool SwitchRotaryControlShortPressTime_HiddenStatic
		{
			get
			{
				return switchRotaryControlShortPressTime.HiddenStatic;
			}
			set
			{
				switchRotaryControlShortPressTime.HiddenStatic = value;
			}
		}

		internal bool SwitchRotaryControlShortPressTime_HiddenDynamic
		{
			get
			{
				return switchRotaryControlShortPressTime.HiddenDynamic;
			}
			set
			{
				switchRotaryControlShortPressTime.HiddenDynamic = value;
			}
		}

		/// <summary>
		/// Diff flag of the short press field alone.
		/// </summary>
		public bool SwitchRotaryControlShortPressTime_HasDiffs
		{
			get
			{
				return switchRotaryControlShortPressTime._HasDiffs;
			}
		}

		/// <summary>
		/// Long press numeric value. As with short press, 255 is a registered custom value.
		/// </summary>
		public int SwitchRotaryControlLongPressTimeValue
		{
			get
			{
				return switchRotaryControlLongPressTime.Value;
			}
			set
			{
				switchRotaryControlLongPressTime.Value = value;
			}
		}

		/// <summary>
		/// Long press display text, read from and written to the field's UIValue.
		/// </summary>
		public string SwitchRotaryControlLongPressTime_UIValue
		{
			get
			{
				return switchRotaryControlLongPressTime.UIValue;
			}
			set
			{
				switchRotaryControlLongPressTime.UIValue = value;
			}
		}

		public AcpSimpleRangeField SwitchRotaryControlLongPressTime
		{
			get
			{
				return switchRotaryControlLongPressTime;
			}
		}


		/// <summary>
		/// Internal access to the long press range's Min, Max and StepSize.
		/// </summary>
		internal int SwitchRotaryControlLongPressTimeMin
		{
			get
			{
				return switchRotaryControlLongPressTime.Min;
			}
			set
			{
				switchRotaryControlLongPressTime.Min = value;
			}
		}

		internal int SwitchRotaryControlLongPressTimeMax
		{
			get
			{
				return switchRotaryControlLongPressTime.Max;
			}
			set
			{
				switchRotaryControlLongPressTime.Max = value;
			}
		}

		internal int SwitchRotaryControlLongPressTimeStep
		{
			get
			{
				return switchRotaryControlLongPressTime.StepSize;
			}
			set
			{
				switchRotaryControlLongPressTime.StepSize = value;
			}
		}

		/// <summary>
		/// Long press state flags pass through unchanged.
		/// </summary>
		public bool SwitchRotaryControlLongPressTime_Applicable
		{
			get
			{
				return switchRotaryControlLongPressTime.Applicable;
			}
			set
			{
				switchRotaryControlLongPressTime.Applicable = value;
			}
		}

		public bool SwitchRotaryControlLongPressTime_Valid
		{
			get
			{
				return switchRotaryControlLongPressTime.Valid;
			}
			set
			{
				switchRotaryControlLongPressTime.Valid = value;
			}
		}

		public bool SwitchRotaryControlLongPressTime_Visible
		{
			get
			{
				return switchRotaryControlLongPressTime.Visible;
			}
			set
			{
				switchRotaryControlLongPressTime.Visible = value;
			}
		}

		public bool SwitchRotaryControlLongPressTime_Editable
		{
			get
			{
				return switchRotaryControlLongPressTime.Editable;
			}
			set
			{
				switchRotaryControlLongPressTime.Editable = value;
			}
		}
		internal string SwitchRotaryControlLongPressTime_UILabel
		{
			get
			{
				return switchRotaryControlLongPressTime.UIName;
			}
		}

		internal bool SwitchRotaryControlLongPressTime_HiddenStatic
		{
			get
			{
				return switchRotaryControlLongPressTime.HiddenStatic;
			}
			set
			{
				switchRotaryControlLongPressTime.HiddenStatic = value;
			}
		}

		internal bool SwitchRotaryControlLongPressTime_HiddenDynamic
		{
			get
			{
				return switchRotaryControlLongPressTime.HiddenDynamic;
			}
			set
			{
				switchRotaryControlLongPressTime.HiddenDynamic = value;
			}
		}

		/// <summary>
		/// Diff flag of the long press field alone.
		/// </summary>
		public bool SwitchRotaryControlLongPressTime_HasDiffs
		{
			get
			{
				return switchRotaryControlLongPressTime._HasDiffs;
			}
		}

		/// <summary>
		/// Takes the first entry that FeatureManager returns for feature 2045 and casts it with as.
		/// A result that is not a RadioWide gives null, and SetupDependencies would then throw on
		/// it.
		/// </summary>
		public RadioWide.RadioWide RefRadioWide
		{
			get
			{
				return (FeatureManager.GetFeature(2045)[0] as RadioWide.RadioWide);
			}
		}
		/// <summary>
		/// Returns null when either ParentRecset or its ContainerDoc is null. Otherwise it hands
		/// the id to the container document's GetFeature.
		/// </summary>
		private IAcpRecordset GetFeature(int id)
        {
            IAcpRecordset recset = null;
            if (this.ParentRecset != null && this.ParentRecset.ContainerDoc != null)
                recset = this.ParentRecset.ContainerDoc.GetFeature(id);
            return recset;
       }

	}
} //end namespace

#pragma warning restore 0246
