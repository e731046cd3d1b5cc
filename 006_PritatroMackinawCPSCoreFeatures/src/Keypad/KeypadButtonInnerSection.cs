/*
 * Defines one keypad-button record section with four fields: a read-only name string, a sparse
 * list field excluded from comparison, a button-feature list field and an index field that refers
 * to records elsewhere in the document. Init builds the fields. Init(producerFields) rebuilds only
 * the listed fields during a drop operation. After a field exists, SetConstraints attaches the
 * KeypadConstraints delegates, PopulateReferences points the index field at an embedded recordset
 * of feature 2045, and SetupDependencies wires radio-wide settings into the feature and index
 * fields. The remaining properties forward value, applicability, validity, visibility, editability
 * and diff state to the four field objects.
 */
using System;
using System.Windows.Controls;
using SeldeTro;
using AcpBusinessLayer;
using Microsoft.VisualBasic;
using System.Collections.Generic;
using Pritatro.MackinawCPS.CoreFeatures.RadioWide;
using Pritatro.MackinawCPS.CoreFeatures.RadioErgonomicsWide;

namespace Pritatro.MackinawCPS.CoreFeatures.Keypad
{
	/// <summary>
	/// Marked serializable and given a protected (SerializationInfo, StreamingContext) constructor,
	/// so the section can be stored and rebuilt through .NET serialization along with its base
	/// FeatureSection state.
	/// </summary>
	[Serializable()]
	public class KeypadButtonInnerSection : AcpBusinessLayer.FeatureSection
	{

		/// <summary>
		/// Display name of the button; SetConstraints makes it always non-editable, so callers can
		/// only change it through code, not through an editable field.
		/// </summary>
		private AcpBusinessLayer.AcpField<String> radErgCtrlKeypadGeneralKeypadButtonName_A41069;
		/// <summary>
		/// List-of-values field whose changes are not counted when sections are compared, because
		/// Init sets IgnoreOnCompare on it.
		/// </summary>
		private AcpBusinessLayer.AcpListField radErgCtrlKeypadGeneralKeypadBCO_A41070;
		/// <summary>
		/// Chosen function of the button; the index field depends on it, and its validity and
		/// value-setting logic come from KeypadConstraints.
		/// </summary>
		private AcpBusinessLayer.AcpListField radErgCtrlKeypadGeneralKeypadButtonFeature_A41071;
		/// <summary>
		/// Record reference whose choices come from the recordset set in PopulateReferences; its
		/// value 0 is the fixed unassigned entry.
		/// </summary>
		private AcpBusinessLayer.AcpRecRefField radErgCtrlKeypadGeneralKeypadButtonIndex_41415;

		/// <summary>
		/// The public constructor calls Init, so every field exists before SetConstraints,
		/// PopulateReferences or SetupDependencies can touch it.
		/// </summary>
		public KeypadButtonInnerSection(AcpBusinessLayer.FeatureNode parent)
			: base(parent)
		{
			Init();
		}

		/// <summary>
		/// Unlike the public constructor, this one does not call Init; it hands all restoring to
		/// the base serialization constructor.
		/// </summary>
		protected KeypadButtonInnerSection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context):
			base (info, context)
		{
		}

		/// <summary>
		/// Creates all four fields unconditionally and then sets the section's identity; any
		/// earlier field instances are replaced, so settings attached to them are lost until
		/// SetConstraints and SetupDependencies run again.
		/// </summary>
		public override void Init()
		{
			#region Field Instances

			// Length limit of 100 passed with the string field; DataTransferOrder -1 is shared
			// with the BCO field, while the feature and index fields get 2 and 3.
			this.radErgCtrlKeypadGeneralKeypadButtonName_A41069 = new AcpBusinessLayer.AcpStringField(CommonResources.AcgResources.ID_ZERO0, this, "RadErgCtrlKeypadGeneralKeypadButtonName_A41069", CommonResources.AcgResources.ID_NAME, 100);
			this.radErgCtrlKeypadGeneralKeypadButtonName_A41069.DifferentiatedUserView = DifferentiatedUserViewType.RF;
			this.radErgCtrlKeypadGeneralKeypadButtonName_A41069.DataTransferOrder = (-1);
			// The sparse converter is built from the LOVs index table and id table for this field,
			// and the display strings come from the matching LOVs string table.
			this.radErgCtrlKeypadGeneralKeypadBCO_A41070 = new AcpBusinessLayer.AcpSparseLOVField(48, new ConstraintHelper.SparseConverter(LOVs.indexRadErgCtrlKeypadGeneralKeypadBCO_A41070LovStrs, LOVs.idRadErgCtrlKeypadGeneralKeypadBCO_A41070LovStrs), this, "RadErgCtrlKeypadGeneralKeypadBCO_A41070", CommonResources.AcgResources.ID_BCO, LOVs.RadErgCtrlKeypadGeneralKeypadBCO_A41070LovStrs);
			// Differences in this field are ignored on compare, and its user view is Database
			// rather than RF like the other three fields.
			this.radErgCtrlKeypadGeneralKeypadBCO_A41070.IgnoreOnCompare = true;
			this.radErgCtrlKeypadGeneralKeypadBCO_A41070.DifferentiatedUserView = DifferentiatedUserViewType.Database;
			this.radErgCtrlKeypadGeneralKeypadBCO_A41070.DataTransferOrder = (-1);
			// Same sparse-list setup as the BCO field, but with its own LOVs tables and an extra
			// true argument that the BCO constructor call does not pass.
			this.radErgCtrlKeypadGeneralKeypadButtonFeature_A41071 = new AcpBusinessLayer.AcpSparseLOVField(34, new ConstraintHelper.SparseConverter(LOVs.indexRadErgCtrlKeypadGeneralKeypadButtonFeature_A41071LovStrs, LOVs.idRadErgCtrlKeypadGeneralKeypadButtonFeature_A41071LovStrs), this, "RadErgCtrlKeypadGeneralKeypadButtonFeature_A41071", CommonResources.AcgResources.ID_FEATURE, true, LOVs.RadErgCtrlKeypadGeneralKeypadButtonFeature_A41071LovStrs);
			this.radErgCtrlKeypadGeneralKeypadButtonFeature_A41071.DifferentiatedUserView = DifferentiatedUserViewType.RF;
			this.radErgCtrlKeypadGeneralKeypadButtonFeature_A41071.DataTransferOrder = 2;
			// Validation of this field looks across the whole recordset, not only this record, so
			// one button's value can make another's invalid.
			this.radErgCtrlKeypadGeneralKeypadButtonFeature_A41071.ValidateAcrossRecset = true;
			// Passes one fixed choice, the unassigned label paired with value 0; the referenced
			// records are only attached later in PopulateReferences.
			this.radErgCtrlKeypadGeneralKeypadButtonIndex_41415 = new AcpBusinessLayer.AcpRecRefField(this, "RadErgCtrlKeypadGeneralKeypadButtonIndex_41415", CommonResources.AcgResources.ID_INDEX, new String[] { CommonResources.AcgResources.ID_UNASSIGNED }, new int[] { 0 }, true, false);
			this.radErgCtrlKeypadGeneralKeypadButtonIndex_41415.DifferentiatedUserView = DifferentiatedUserViewType.RF;
			// The index gets order 3, above the feature's 2, and it is also the field that
			// SetupDependencies makes depend on the feature.
			this.radErgCtrlKeypadGeneralKeypadButtonIndex_41415.DataTransferOrder = 3;
			this.radErgCtrlKeypadGeneralKeypadButtonIndex_41415.ValidateAcrossRecset = true;

			#endregion

			// Section identity is set the same way in both Init overloads: name, Id 10709, UI
			// label from resources and transfer order 1.
			FeatureSectionName = "Keypad Button";

      Id = 10709;
			UIName = CommonResources.AcgResources.ID_KEYPADBUTTON;
			DataTransferOrder = 1;
		}

		/// <summary>
		/// Rebuild variant for drops. Fields are recreated only when a drop operation is in
		/// progress and the list names them. For example, a list holding just
		/// "RadErgCtrlKeypadGeneralKeypadBCO_A41070" replaces only the BCO field and keeps the
		/// other three instances.
		/// </summary>
		public override void Init(List<string> producerFields)
		{
			// With no drop in progress or a null list, no field is touched; only the section
			// identity below is reassigned.
			if ((SeldeTro.AppInfoManager.DropOperation) && (producerFields != null))
			{
				// Names are matched by exact string with List.Contains, so they must equal the
				// field names given to the constructors, case included.
				if (producerFields.Contains("RadErgCtrlKeypadGeneralKeypadButtonName_A41069"))
				{
					this.radErgCtrlKeypadGeneralKeypadButtonName_A41069 = new AcpBusinessLayer.AcpStringField(CommonResources.AcgResources.ID_ZERO0, this, "RadErgCtrlKeypadGeneralKeypadButtonName_A41069", CommonResources.AcgResources.ID_NAME, 100);
					this.radErgCtrlKeypadGeneralKeypadButtonName_A41069.DifferentiatedUserView = DifferentiatedUserViewType.RF;
					this.radErgCtrlKeypadGeneralKeypadButtonName_A41069.DataTransferOrder = (-1);
				}
				if (producerFields.Contains("RadErgCtrlKeypadGeneralKeypadBCO_A41070"))
				{
					this.radErgCtrlKeypadGeneralKeypadBCO_A41070 = new AcpBusinessLayer.AcpSparseLOVField(48, new ConstraintHelper.SparseConverter(LOVs.indexRadErgCtrlKeypadGeneralKeypadBCO_A41070LovStrs, LOVs.idRadErgCtrlKeypadGeneralKeypadBCO_A41070LovStrs), this, "RadErgCtrlKeypadGeneralKeypadBCO_A41070", CommonResources.AcgResources.ID_BCO, LOVs.RadErgCtrlKeypadGeneralKeypadBCO_A41070LovStrs);
					this.radErgCtrlKeypadGeneralKeypadBCO_A41070.IgnoreOnCompare = true;
					this.radErgCtrlKeypadGeneralKeypadBCO_A41070.DifferentiatedUserView = DifferentiatedUserViewType.Database;
					this.radErgCtrlKeypadGeneralKeypadBCO_A41070.DataTransferOrder = (-1);
				}
				if (producerFields.Contains("RadErgCtrlKeypadGeneralKeypadButtonFeature_A41071"))
				{
					this.radErgCtrlKeypadGeneralKeypadButtonFeature_A41071 = new AcpBusinessLayer.AcpSparseLOVField(34, new ConstraintHelper.SparseConverter(LOVs.indexRadErgCtrlKeypadGeneralKeypadButtonFeature_A41071LovStrs, LOVs.idRadErgCtrlKeypadGeneralKeypadButtonFeature_A41071LovStrs), this, "RadErgCtrlKeypadGeneralKeypadButtonFeature_A41071", CommonResources.AcgResources.ID_FEATURE, true, LOVs.RadErgCtrlKeypadGeneralKeypadButtonFeature_A41071LovStrs);
					this.radErgCtrlKeypadGeneralKeypadButtonFeature_A41071.DifferentiatedUserView = DifferentiatedUserViewType.RF;
					this.radErgCtrlKeypadGeneralKeypadButtonFeature_A41071.DataTransferOrder = 2;
					this.radErgCtrlKeypadGeneralKeypadButtonFeature_A41071.ValidateAcrossRecset = true;
				}
				if (producerFields.Contains("RadErgCtrlKeypadGeneralKeypadButtonIndex_41415"))
				{
					this.radErgCtrlKeypadGeneralKeypadButtonIndex_41415 = new AcpBusinessLayer.AcpRecRefField(this, "RadErgCtrlKeypadGeneralKeypadButtonIndex_41415", CommonResources.AcgResources.ID_INDEX, new String[] { CommonResources.AcgResources.ID_UNASSIGNED }, new int[] { 0 }, true, false);
					this.radErgCtrlKeypadGeneralKeypadButtonIndex_41415.DifferentiatedUserView = DifferentiatedUserViewType.RF;
					this.radErgCtrlKeypadGeneralKeypadButtonIndex_41415.DataTransferOrder = 3;
					this.radErgCtrlKeypadGeneralKeypadButtonIndex_41415.ValidateAcrossRecset = true;
				}
			}
			// Runs whether or not any field was rebuilt, so the section identity always matches
			// the one set by the parameterless Init.
			FeatureSectionName = "Keypad Button";

      Id = 10709;
			UIName = CommonResources.AcgResources.ID_KEYPADBUTTON;
			DataTransferOrder = 1;
		}

		/// <summary>
		/// Binds the index field's choices to the embedded recordset found through the first record
		/// of feature 2045 and its entry keyed 10604.
		/// </summary>
		public override void PopulateReferences()
		{
			// GetFeature returns null when the section has no parent recordset or container
			// document, so this call needs the section to be attached first.
			radErgCtrlKeypadGeneralKeypadButtonIndex_41415.SetRecset(GetFeature(2045)[0][10604].EmbeddedRecset);
		}
		/// <summary>
		/// Empty: nothing set up in PopulateReferences is released here.
		/// </summary>
		public override void DropReferences()
		{
		}

		/// <summary>
		/// Attaches the constraint delegates to the current field instances; a field later replaced
		/// by Init gets none of these until this runs again.
		/// </summary>
		public override void SetConstraints()
		{
			// The name field is never editable, whatever the other constraints report.
			this.radErgCtrlKeypadGeneralKeypadButtonName_A41069.IsEditable = AcpBusinessLayer.AcpConstraints.AcpAlwaysNonEditable;
			// Repeats the flag already set when the field was built.
			this.radErgCtrlKeypadGeneralKeypadButtonFeature_A41071.ValidateAcrossRecset = true;
			// Decides per list item whether a feature choice is valid; with the cross-recordset
			// flag above, that check can look at other buttons.
			this.radErgCtrlKeypadGeneralKeypadButtonFeature_A41071.IsIndexValid = KeypadConstraints.ConIsKeypadFeatureValidity;
			// Runs when the feature value is set, so a feature change can push values elsewhere
			// through KeypadConstraints.
			this.radErgCtrlKeypadGeneralKeypadButtonFeature_A41071.ValueSetter = KeypadConstraints.ConSyncKeypadToShepherd;
			this.radErgCtrlKeypadGeneralKeypadButtonIndex_41415.ValidateAcrossRecset = true;
			// Whether the index applies is computed by a delegate rather than stored, so it
			// follows the fields this index depends on.
			this.radErgCtrlKeypadGeneralKeypadButtonIndex_41415.IsApplicable = KeypadConstraints.ConIsKeypadIndexApplicable;
			this.radErgCtrlKeypadGeneralKeypadButtonIndex_41415.IsIndexValid = KeypadConstraints.ConIsKeypadIndexValid;
			// Value-setting logic for the index comes from KeypadConstraints, in the same way as
			// for the feature field.
			this.radErgCtrlKeypadGeneralKeypadButtonIndex_41415.ValueSetter = KeypadConstraints.ConValueSetKeypadToDirLightingButtonsIndex;
		}

		/// <summary>
		/// Registers which fields must be re-evaluated when others change. Relay controller and
		/// dual radio selection feed both the feature and the index; the two siren settings feed
		/// only the feature. The feature feeds the index, so a siren change can reach the index
		/// through it.
		/// </summary>
		public override void SetupDependencies()
		{
			// Reads RefRadioWide, which uses FeatureManager rather than the container document, so
			// feature 2045 must be loaded there before this runs.
			RefRadioWide.LightbarPattern.RadWideUniversalRelayControllerEquipped_A37191.AddDependentObject(this.radErgCtrlKeypadGeneralKeypadButtonFeature_A41071);
			// Both siren settings come from RefRadioErgonomicsWide, which uses feature 2033
			// through FeatureManager.
			RefRadioErgonomicsWide.PASiren.RadErgoWidePASirenSirenOperation_A9139.AddDependentObject(this.radErgCtrlKeypadGeneralKeypadButtonFeature_A41071);
			RefRadioErgonomicsWide.PASiren.RadErgoWidePASirenHiLoAirhornTones_A8200.AddDependentObject(this.radErgCtrlKeypadGeneralKeypadButtonFeature_A41071);
			RefRadioWide.DualRadio.RadWideDualRadioSelection_A42236.AddDependentObject(this.radErgCtrlKeypadGeneralKeypadButtonFeature_A41071);
			RefRadioWide.LightbarPattern.RadWideUniversalRelayControllerEquipped_A37191.AddDependentObject(this.radErgCtrlKeypadGeneralKeypadButtonIndex_41415);
			// This chain lets changes to the button's feature re-run the index field's
			// applicability and validity checks.
			this.radErgCtrlKeypadGeneralKeypadButtonFeature_A41071.AddDependentObject(this.radErgCtrlKeypadGeneralKeypadButtonIndex_41415);
			RefRadioWide.DualRadio.RadWideDualRadioSelection_A42236.AddDependentObject(this.radErgCtrlKeypadGeneralKeypadButtonIndex_41415);
		}


		// Navigation Properties
		public GeneralLightbarPatternInner GeneralLightbarPatternInnerSectionForRadErgCtrlKeypadGeneralKeypadButtonIndex_41415
		{
			// Returns null when the referenced node is not a GeneralLightbarPatternInner, because
			// the cast uses as.
			get
			{
				return radErgCtrlKeypadGeneralKeypadButtonIndex_41415.ReferencedNode as GeneralLightbarPatternInner;
			}
		}


		/// <summary>
		/// Section-level diff flag read straight from the inherited _HasDiffs; the per-field flags
		/// below are separate.
		/// </summary>
		public Boolean HasDiffs
		{
			get
			{
				return _HasDiffs;
			}
		}

		// Value Fields
		public String RadErgCtrlKeypadGeneralKeypadButtonName_A41069Value
		{
			// Reads and writes the string field's Value directly; the name field has no separate
			// UI form.
			get
			{
				return this.radErgCtrlKeypadGeneralKeypadButtonName_A41069.Value;
			}
			set
			{
				this.radErgCtrlKeypadGeneralKeypadButtonName_A41069.Value = value;

			}
		}

		public AcpField<String> RadErgCtrlKeypadGeneralKeypadButtonName_A41069
		{
			get{ return this.radErgCtrlKeypadGeneralKeypadButtonName_A41069;}
		}

		/// <summary>
		/// Same as the Value property: for the string field the UI value and the stored value are
		/// the same string.
		/// </summary>
		public String RadErgCtrlKeypadGeneralKeypadButtonName_A41069_UIValue
		{
			get
			{
				return this.radErgCtrlKeypadGeneralKeypadButtonName_A41069.Value;
			}
			set
			{
				this.radErgCtrlKeypadGeneralKeypadButtonName_A41069.Value = value;

			}
		}
		public Boolean RadErgCtrlKeypadGeneralKeypadButtonName_A41069_Applicable
		{
			get
			{
				return this.radErgCtrlKeypadGeneralKeypadButtonName_A41069.Applicable;
			}
			set
			{
				this.radErgCtrlKeypadGeneralKeypadButtonName_A41069.Applicable = value;
			}
		}
		public Boolean RadErgCtrlKeypadGeneralKeypadButtonName_A41069_Valid
		{
			get
			{
				return this.radErgCtrlKeypadGeneralKeypadButtonName_A41069.Valid;
			}
			set
			{
				this.radErgCtrlKeypadGeneralKeypadButtonName_A41069.Valid = value;
			}
		}
		public Boolean RadErgCtrlKeypadGeneralKeypadButtonName_A41069_Visible
		{
			get
			{
				return this.radErgCtrlKeypadGeneralKeypadButtonName_A41069.Visible;
			}
			set
			{
				this.radErgCtrlKeypadGeneralKeypadButtonName_A41069.Visible = value;
			}
		}
		public Boolean RadErgCtrlKeypadGeneralKeypadButtonName_A41069_Editable
		{
			get
			{
				return this.radErgCtrlKeypadGeneralKeypadButtonName_A41069.Editable;
			}
			set
			{
				this.radErgCtrlKeypadGeneralKeypadButtonName_A41069.Editable = value;
			}
		}
		/// <summary>
		/// Label text comes from the field's UIName, the resource string passed when the field was
		/// created.
		/// </summary>
		internal String RadErgCtrlKeypadGeneralKeypadButtonName_A41069_UILabel
		{
			get
			{
				return this.radErgCtrlKeypadGeneralKeypadButtonName_A41069.UIName;
			}
		}
		/// <summary>
		/// HiddenStatic and HiddenDynamic are two separate flags on the field and are read and set
		/// independently.
		/// </summary>
		internal Boolean RadErgCtrlKeypadGeneralKeypadButtonName_A41069_HiddenStatic
		{
			get
			{
				return this.radErgCtrlKeypadGeneralKeypadButtonName_A41069.HiddenStatic;
			}
			set
			{
				this.radErgCtrlKeypadGeneralKeypadButtonName_A41069.HiddenStatic = value;
			}
		}
		internal Boolean RadErgCtrlKeypadGeneralKeypadButtonName_A41069_HiddenDynamic
		{
			get
			{
				return this.radErgCtrlKeypadGeneralKeypadButtonName_A41069.HiddenDynamic;
			}
			set
			{
				this.radErgCtrlKeypadGeneralKeypadButtonName_A41069.HiddenDynamic = value;
			}
		}

		/// <summary>
		/// Diff flag of this one field, read from its _HasDiffs.
		/// </summary>
		public Boolean RadErgCtrlKeypadGeneralKeypadButtonName_A41069_HasDiffs
		{ get { return radErgCtrlKeypadGeneralKeypadButtonName_A41069._HasDiffs; } }
		/// <summary>
		/// Stored integer of the sparse list field; the UIValue property below gives its display
		/// string.
		/// </summary>
		public Int32 RadErgCtrlKeypadGeneralKeypadBCO_A41070Value
		{
			get
			{
				return this.radErgCtrlKeypadGeneralKeypadBCO_A41070.Value;
			}
			set
			{
				this.radErgCtrlKeypadGeneralKeypadBCO_A41070.Value = value;

			}
		}

		/// <summary>
		/// Reads and writes the display text; the field maps it to its stored integer.
		/// </summary>
		public String RadErgCtrlKeypadGeneralKeypadBCO_A41070_UIValue
		{
			get
			{
				return this.radErgCtrlKeypadGeneralKeypadBCO_A41070.UIValue;
			}
			set
			{
				this.radErgCtrlKeypadGeneralKeypadBCO_A41070.UIValue = value;

			}
		}

		/// <summary>
		/// Exposes the field object itself, so callers can reach members these wrappers do not
		/// forward.
		/// </summary>
		public AcpListField RadErgCtrlKeypadGeneralKeypadBCO_A41070
		{
			get{ return this.radErgCtrlKeypadGeneralKeypadBCO_A41070;}
		}

		public Boolean RadErgCtrlKeypadGeneralKeypadBCO_A41070_Applicable
		{
			get
			{
				return this.radErgCtrlKeypadGeneralKeypadBCO_A41070.Applicable;
			}
			set
			{
				this.radErgCtrlKeypadGeneralKeypadBCO_A41070.Applicable = value;
			}
		}
		public Boolean RadErgCtrlKeypadGeneralKeypadBCO_A41070_Valid
		{
			get
			{
				return this.radErgCtrlKeypadGeneralKeypadBCO_A41070.Valid;
			}
			set
			{
				this.radErgCtrlKeypadGeneralKeypadBCO_A41070.Valid = value;
			}
		}
		public Boolean RadErgCtrlKeypadGeneralKeypadBCO_A41070_Visible
		{
			get
			{
				return this.radErgCtrlKeypadGeneralKeypadBCO_A41070.Visible;
			}
			set
			{
				this.radErgCtrlKeypadGeneralKeypadBCO_A41070.Visible = value;
			}
		}
		public Boolean RadErgCtrlKeypadGeneralKeypadBCO_A41070_Editable
		{
			get
			{
				return this.radErgCtrlKeypadGeneralKeypadBCO_A41070.Editable;
			}
			set
			{
				this.radErgCtrlKeypadGeneralKeypadBCO_A41070.Editable = value;
			}
		}
		internal String RadErgCtrlKeypadGeneralKeypadBCO_A41070_UILabel
		{
			get
			{
				return this.radErgCtrlKeypadGeneralKeypadBCO_A41070.UIName;
			}
		}
		internal Boolean RadErgCtrlKeypadGeneralKeypadBCO_A41070_HiddenStatic
		{
			get
			{
				return this.radErgCtrlKeypadGeneralKeypadBCO_A41070.HiddenStatic;
			}
			set
			{
				this.radErgCtrlKeypadGeneralKeypadBCO_A41070.HiddenStatic = value;
			}
		}
		internal Boolean RadErgCtrlKeypadGeneralKeypadBCO_A41070_HiddenDynamic
		{
			get
			{
				return this.radErgCtrlKeypadGeneralKeypadBCO_A41070.HiddenDynamic;
			}
			set
			{
				this.radErgCtrlKeypadGeneralKeypadBCO_A41070.HiddenDynamic = value;
			}
		}

		public Boolean RadErgCtrlKeypadGeneralKeypadBCO_A41070_HasDiffs
		{ get { return radErgCtrlKeypadGeneralKeypadBCO_A41070._HasDiffs; } }
		/// <summary>
		/// Stored integer of the feature choice. Setting it goes through the field, so the value
		/// setter attached in SetConstraints can take part.
		/// </summary>
		public Int32 RadErgCtrlKeypadGeneralKeypadButtonFeature_A41071Value
		{
			get
			{
				return this.radErgCtrlKeypadGeneralKeypadButtonFeature_A41071.Value;
			}
			set
			{
				this.radErgCtrlKeypadGeneralKeypadButtonFeature_A41071.Value = value;

			}
		}

		public String RadErgCtrlKeypadGeneralKeypadButtonFeature_A41071_UIValue
		{
			get
			{
				return this.radErgCtrlKeypadGeneralKeypadButtonFeature_A41071.UIValue;
			}
			set
			{
				this.radErgCtrlKeypadGeneralKeypadButtonFeature_A41071.UIValue = value;

			}
		}

		public AcpListField RadErgCtrlKeypadGeneralKeypadButtonFeature_A41071
		{
			get{ return this.radErgCtrlKeypadGeneralKeypadButtonFeature_A41071;}
		}

		public Boolean RadErgCtrlKeypadGeneralKeypadButtonFeature_A41071_Applicable
		{
			get
			{
				return this.radErgCtrlKeypadGeneralKeypadButtonFeature_A41071.Applicable;
			}
			set
			{
				this.radErgCtrlKeypadGeneralKeypadButtonFeature_A41071.Applicable = value;
			}
		}
		public Boolean RadErgCtrlKeypadGeneralKeypadButtonFeature_A41071_Valid
		{
			get
			{
				return this.radErgCtrlKeypadGeneralKeypadButtonFeature_A41071.Valid;
			}
			set
			{
				this.radErgCtrlKeypadGeneralKeypadButtonFeature_A41071.Valid = value;
			}
		}
		public Boolean RadErgCtrlKeypadGeneralKeypadButtonFeature_A41071_Visible
		{
			get
			{
				return this.radErgCtrlKeypadGeneralKeypadButtonFeature_A41071.Visible;
			}
			set
			{
				this.radErgCtrlKeypadGeneralKeypadButtonFeature_A41071.Visible = value;
			}
		}
		public Boolean RadErgCtrlKeypadGeneralKeypadButtonFeature_A41071_Editable
		{
			get
			{
				return this.radErgCtrlKeypadGeneralKeypadButtonFeature_A41071.Editable;
			}
			set
			{
				this.radErgCtrlKeypadGeneralKeypadButtonFeature_A41071.Editable = value;
			}
		}
		internal String RadErgCtrlKeypadGeneralKeypadButtonFeature_A41071_UILabel
		{
			get
			{
				return this.radErgCtrlKeypadGeneralKeypadButtonFeature_A41071.UIName;
			}
		}
		internal Boolean RadErgCtrlKeypadGeneralKeypadButtonFeature_A41071_HiddenStatic
		{
			get
			{
				return this.radErgCtrlKeypadGeneralKeypadButtonFeature_A41071.HiddenStatic;
			}
			set
			{
				this.radErgCtrlKeypadGeneralKeypadButtonFeature_A41071.HiddenStatic = value;
			}
		}
		internal Boolean RadErgCtrlKeypadGeneralKeypadButtonFeature_A41071_HiddenDynamic
		{
			get
			{
				return this.radErgCtrlKeypadGeneralKeypadButtonFeature_A41071.HiddenDynamic;
			}
			set
			{
				this.radErgCtrlKeypadGeneralKeypadButtonFeature_A41071.HiddenDynamic = value;
			}
		}

		public Boolean RadErgCtrlKeypadGeneralKeypadButtonFeature_A41071_HasDiffs
		{ get { return radErgCtrlKeypadGeneralKeypadButtonFeature_A41071._HasDiffs; } }
		/// <summary>
		/// Stored integer of the reference; 0 is the unassigned entry given at construction.
		/// </summary>
		public Int32 RadErgCtrlKeypadGeneralKeypadButtonIndex_41415Value
		{
			get
			{
				return this.radErgCtrlKeypadGeneralKeypadButtonIndex_41415.Value;
			}
			set
			{
				this.radErgCtrlKeypadGeneralKeypadButtonIndex_41415.Value = value;

			}
		}

		/// <summary>
		/// Display text of the reference, taken from the field's fixed choice or from the bound
		/// recordset's entries.
		/// </summary>
		public String RadErgCtrlKeypadGeneralKeypadButtonIndex_41415_UIValue
		{
			get
			{
				return this.radErgCtrlKeypadGeneralKeypadButtonIndex_41415.UIValue;
			}
			set
			{
				this.radErgCtrlKeypadGeneralKeypadButtonIndex_41415.UIValue = value;

			}
		}

		/// <summary>
		/// Raw reference field, also used by the navigation property above to reach the referenced
		/// node.
		/// </summary>
		public AcpRecRefField RadErgCtrlKeypadGeneralKeypadButtonIndex_41415
		{
			get{ return this.radErgCtrlKeypadGeneralKeypadButtonIndex_41415;}
		}

		public Boolean RadErgCtrlKeypadGeneralKeypadButtonIndex_41415_Applicable
		{
			get
			{
				return this.radErgCtrlKeypadGeneralKeypadButtonIndex_41415.Applicable;
			}
			set
			{
				this.radErgCtrlKeypadGeneralKeypadButtonIndex_41415.Applicable = value;
			}
		}
		public Boolean RadErgCtrlKeypadGeneralKeypadButtonIndex_41415_Valid
		{
			get
			{
				return this.radErgCtrlKeypadGeneralKeypadButtonIndex_41415.Valid;
			}
			set
			{
				this.radErgCtrlKeypadGeneralKeypadButtonIndex_41415.Valid = value;
			}
		}
		public Boolean RadErgCtrlKeypadGeneralKeypadButtonIndex_41415_Visible
		{
			get
			{
				return this.radErgCtrlKeypadGeneralKeypadButtonIndex_41415.Visible;
			}
			set
			{
				this.radErgCtrlKeypadGeneralKeypadButtonIndex_41415.Visible = value;
			}
		}
		public Boolean RadErgCtrlKeypadGeneralKeypadButtonIndex_41415_Editable
		{
			get
			{
				return this.radErgCtrlKeypadGeneralKeypadButtonIndex_41415.Editable;
			}
			set
			{
				this.radErgCtrlKeypadGeneralKeypadButtonIndex_41415.Editable = value;
			}
		}
		internal String RadErgCtrlKeypadGeneralKeypadButtonIndex_41415_UILabel
		{
			get
			{
				return this.radErgCtrlKeypadGeneralKeypadButtonIndex_41415.UIName;
			}
		}
		internal Boolean RadErgCtrlKeypadGeneralKeypadButtonIndex_41415_HiddenStatic
		{
			get
			{
				return this.radErgCtrlKeypadGeneralKeypadButtonIndex_41415.HiddenStatic;
			}
			set
			{
				this.radErgCtrlKeypadGeneralKeypadButtonIndex_41415.HiddenStatic = value;
			}
		}
		internal Boolean RadErgCtrlKeypadGeneralKeypadButtonIndex_41415_HiddenDynamic
		{
			get
			{
				return this.radErgCtrlKeypadGeneralKeypadButtonIndex_41415.HiddenDynamic;
			}
			set
			{
				this.radErgCtrlKeypadGeneralKeypadButtonIndex_41415.HiddenDynamic = value;
			}
		}

		public Boolean RadErgCtrlKeypadGeneralKeypadButtonIndex_41415_HasDiffs
		{ get { return radErgCtrlKeypadGeneralKeypadButtonIndex_41415._HasDiffs; } }

		// Reference Features      
		public Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide RefRadioWide
		{
			// First record of feature 2045 from FeatureManager; null if it is not a RadioWide.
			get
			{
				return FeatureManager.GetFeature(2045)[0] as Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide;
			}
		}

		public Pritatro.MackinawCPS.CoreFeatures.RadioErgonomicsWide.RadioErgonomicsWide RefRadioErgonomicsWide
		{
			// First record of feature 2033 from FeatureManager; null if it is not a
			// RadioErgonomicsWide.
			get
			{
				return FeatureManager.GetFeature(2033)[0] as Pritatro.MackinawCPS.CoreFeatures.RadioErgonomicsWide.RadioErgonomicsWide;
			}
		}

		/// <summary>
		/// Looks a feature up through the container document of this section's parent recordset,
		/// unlike the FeatureManager lookups above.
		/// </summary>
		private IAcpRecordset GetFeature(int id)
		{
			IAcpRecordset features = null;
			// Both links must be present; if either is null the method returns null instead of
			// throwing.
			if ((ParentRecset != null) && (ParentRecset.ContainerDoc != null))
			{
				features = ParentRecset.ContainerDoc.GetFeature(id);
			}
			return features;
		}

		#region Constraints

		/// <summary>
		/// Static slots, one per constraint type used in SetConstraints: name editability, feature
		/// validity and setter, index applicability, validity and setter. Being static, they are
		/// shared by every instance of the section.
		/// </summary>
		static class CachedConstraints
		{
			public static StateConstraint nameEditable;
			public static ListItemStateConstraint featureIndexValid;
			public static ValueSetterConstraint featureValueSetter;
			public static StateConstraint indexApplicable;
			public static ListItemStateConstraint indexIndexValid;
			public static ValueSetterConstraint indexValueSetter;
		}

		#endregion

	}
}
