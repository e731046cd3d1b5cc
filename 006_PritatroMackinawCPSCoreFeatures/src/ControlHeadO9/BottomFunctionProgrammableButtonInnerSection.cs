/*
 * Describes one bottom function programmable button as a feature section with four fields: a
 * read-only name, a BCO list, a feature list and an index field that refers to a record in another
 * table. Init builds the fields and sets the section identity, and the producer-field overload
 * rebuilds only the listed fields during a drop operation. PopulateReferences pairs the feature
 * list with the index and two reference tables, SetConstraints attaches the
 * ControlHeadO9Constraints rules, and SetupDependencies registers which radio-wide settings the
 * index and feature depend on. The remaining properties forward value, state and diff flags to the
 * field objects.
 */
using System;
using System.Collections.Generic;
using SeldeTro;
using AcpBusinessLayer;
using CommonResources;


namespace Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9
{
	/* class name declaration */
	[Serializable]
	public class BottomFunctionProgrammableButtonInnerSection : global::AcpBusinessLayer.FeatureSection
	{
		/* private fields */
		private global::AcpBusinessLayer.AcpField<string> cHO9BottomFunctionButtonName_A36657;
		private global::AcpBusinessLayer.AcpListField cHO9BottomFunctionButtonBCO_A36660;
		/// <summary>
		/// Holds an integer that selects a record from the tables passed in PopulateReferences;
		/// Init also gives it one extra entry labelled ID_UNASSIGNED with value 0.
		/// </summary>
		private global::AcpBusinessLayer.AcpRecRefField cHO9BottomFunctionButtonIndex_A36665;
		private global::AcpBusinessLayer.AcpListField cHO9BottomFunctionButtonFeature_A36664;

		/* constructors */

		public BottomFunctionProgrammableButtonInnerSection(global::AcpBusinessLayer.FeatureNode parent)
			: base(parent)
		{
			Init();
		}

		/// <summary>
		/// This constructor does not call Init, so the field objects here come only from what
		/// base(info, context) restores.
		/// </summary>
		protected BottomFunctionProgrammableButtonInnerSection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}

		public override void Init()
		{
			// Name and BCO both get DataTransferOrder -1, while Feature and Index get 15 and 16;
			// Name is later made always non-editable in SetConstraints.
			cHO9BottomFunctionButtonName_A36657 = new global::AcpBusinessLayer.AcpStringField(AcgResources.ID_P1, this, "CHO9BottomFunctionButtonName_A36657", AcgResources.ID_NAME, 100);
			cHO9BottomFunctionButtonName_A36657.DifferentiatedUserView = DifferentiatedUserViewType.CModelDisplayOnly;
			cHO9BottomFunctionButtonName_A36657.DataTransferOrder = -1;


			cHO9BottomFunctionButtonBCO_A36660 = new global::AcpBusinessLayer.AcpSparseLOVField(165, new ConstraintHelper.SparseConverter(LOVs.indexCHO9BottomFunctionButtonBCO_A36660LovStrs, LOVs.idCHO9BottomFunctionButtonBCO_A36660LovStrs), this, "CHO9BottomFunctionButtonBCO_A36660", AcgResources.ID_BCO, LOVs.CHO9BottomFunctionButtonBCO_A36660LovStrs);
			// IgnoreOnCompare leaves BCO out of comparisons, and its view flag combines BModelOnly
			// with CModelDisplayOnly, while the other three fields use CModelDisplayOnly alone.
			cHO9BottomFunctionButtonBCO_A36660.IgnoreOnCompare = true;
			cHO9BottomFunctionButtonBCO_A36660.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.BModelOnly | SeldeTro.DifferentiatedUserViewType.CModelDisplayOnly;
			cHO9BottomFunctionButtonBCO_A36660.DataTransferOrder = -1;


			cHO9BottomFunctionButtonIndex_A36665 = new global::AcpBusinessLayer.AcpRecRefField(this, "CHO9BottomFunctionButtonIndex_A36665", AcgResources.ID_INDEX, new string[] { AcgResources.ID_UNASSIGNED }, new int[] { 0 }, true, false);
			cHO9BottomFunctionButtonIndex_A36665.DifferentiatedUserView = DifferentiatedUserViewType.CModelDisplayOnly;
			cHO9BottomFunctionButtonIndex_A36665.DataTransferOrder = 16;
			// ValidateAcrossRecset is set here and again in SetConstraints, so it stays true
			// whichever of the two runs last.
			cHO9BottomFunctionButtonIndex_A36665.ValidateAcrossRecset = true;

			cHO9BottomFunctionButtonFeature_A36664 = new global::AcpBusinessLayer.AcpSparseLOVField(38, new ConstraintHelper.SparseConverter(LOVs.indexCHO9BottomFunctionButtonFeature_A36664LovStrs, LOVs.idCHO9BottomFunctionButtonFeature_A36664LovStrs), this, "CHO9BottomFunctionButtonFeature_A36664", AcgResources.ID_FEATURE, true, LOVs.CHO9BottomFunctionButtonFeature_A36664LovStrs);
			cHO9BottomFunctionButtonFeature_A36664.DifferentiatedUserView = DifferentiatedUserViewType.CModelDisplayOnly;
			cHO9BottomFunctionButtonFeature_A36664.DataTransferOrder = 15;


			// The section identity (name, Id 10619, UI name, transfer order 1) is set identically
			// in both Init overloads.
			FeatureSectionName = "Bottom Function Programmable Button";
			Id = 10619;
			UIName = AcgResources.ID_BOTTOMFUNCTIONPROGRAMMABLEBUTTON;
			DataTransferOrder = 1;
		}

		/// <summary>
		/// During a drop operation with a non-null producer list, only fields whose names appear in
		/// the list are rebuilt, with the same settings as in Init; List.Contains matches names
		/// exactly and case-sensitively. Unlisted fields keep their current object, which is null
		/// if Init never ran. Outside that case this overload creates no fields at all and sets
		/// only the section identity.
		/// </summary>
		public override void Init(List<string> producerFields)
		{
			// if init fields are specified, only assign the ones that are required
			if (AppInfoManager.DropOperation && producerFields != null) {
				if (producerFields.Contains("CHO9BottomFunctionButtonName_A36657")) {
					cHO9BottomFunctionButtonName_A36657 = new global::AcpBusinessLayer.AcpStringField(AcgResources.ID_P1, this, "CHO9BottomFunctionButtonName_A36657", AcgResources.ID_NAME, 100);
					cHO9BottomFunctionButtonName_A36657.DifferentiatedUserView = DifferentiatedUserViewType.CModelDisplayOnly;
					cHO9BottomFunctionButtonName_A36657.DataTransferOrder = -1;

				}
				if (producerFields.Contains("CHO9BottomFunctionButtonBCO_A36660")) {
					cHO9BottomFunctionButtonBCO_A36660 = new global::AcpBusinessLayer.AcpSparseLOVField(165, new ConstraintHelper.SparseConverter(LOVs.indexCHO9BottomFunctionButtonBCO_A36660LovStrs, LOVs.idCHO9BottomFunctionButtonBCO_A36660LovStrs), this, "CHO9BottomFunctionButtonBCO_A36660", AcgResources.ID_BCO, LOVs.CHO9BottomFunctionButtonBCO_A36660LovStrs);
					cHO9BottomFunctionButtonBCO_A36660.IgnoreOnCompare = true;
					cHO9BottomFunctionButtonBCO_A36660.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.BModelOnly | SeldeTro.DifferentiatedUserViewType.CModelDisplayOnly;
					cHO9BottomFunctionButtonBCO_A36660.DataTransferOrder = -1;

				}
				if (producerFields.Contains("CHO9BottomFunctionButtonIndex_A36665")) {
					cHO9BottomFunctionButtonIndex_A36665 = new global::AcpBusinessLayer.AcpRecRefField(this, "CHO9BottomFunctionButtonIndex_A36665", AcgResources.ID_INDEX, new string[] { AcgResources.ID_UNASSIGNED }, new int[] { 0 }, true, false);
					cHO9BottomFunctionButtonIndex_A36665.DifferentiatedUserView = DifferentiatedUserViewType.CModelDisplayOnly;
					cHO9BottomFunctionButtonIndex_A36665.DataTransferOrder = 16;

					cHO9BottomFunctionButtonIndex_A36665.ValidateAcrossRecset = true;
				}
				if (producerFields.Contains("CHO9BottomFunctionButtonFeature_A36664")) {
					cHO9BottomFunctionButtonFeature_A36664 = new global::AcpBusinessLayer.AcpSparseLOVField(38, new ConstraintHelper.SparseConverter(LOVs.indexCHO9BottomFunctionButtonFeature_A36664LovStrs, LOVs.idCHO9BottomFunctionButtonFeature_A36664LovStrs), this, "CHO9BottomFunctionButtonFeature_A36664", AcgResources.ID_FEATURE, true, LOVs.CHO9BottomFunctionButtonFeature_A36664LovStrs);
					cHO9BottomFunctionButtonFeature_A36664.DifferentiatedUserView = DifferentiatedUserViewType.CModelDisplayOnly;
					cHO9BottomFunctionButtonFeature_A36664.DataTransferOrder = 15;

				}
			}

			FeatureSectionName = "Bottom Function Programmable Button";
			Id = 10619;
			UIName = AcgResources.ID_BOTTOMFUNCTIONPROGRAMMABLEBUTTON;
			DataTransferOrder = 1;
		}

		public override void PopulateReferences()
		{
			// The two lists are built in parallel: each recordset is added together with its table
			// name, so position i in one matches position i in the other, and the feature field
			// receives them as pairs with the index as its buddy.
			List<string> currentReferencesTables = new List<string>();
			List<Recordset> listOfReferences = new List<Recordset>();
			listOfReferences.Add((Recordset)GetFeature(4008));
			currentReferencesTables.Add(AcgResources.ID_ACTIONCONSOLIDATION);
			// The second source is not a top-level recordset but the embedded recordset of entry
			// 10604 in the first record of feature 2045, the same feature id that RefRadioWide
			// reads through FeatureManager instead of the document.
			listOfReferences.Add((Recordset)GetFeature(2045)[0][10604].EmbeddedRecset);
			currentReferencesTables.Add(AcgResources.ID_RELAYPATTERN);
			((global::AcpBusinessLayer.AcpSparseLOVField)cHO9BottomFunctionButtonFeature_A36664).SetBuddyRecRefField(cHO9BottomFunctionButtonIndex_A36665, listOfReferences, currentReferencesTables);
		}

		/// <summary>
		/// Left empty, so nothing set up in PopulateReferences is undone here.
		/// </summary>
		public override void DropReferences()
		{
		}

		public override void SetConstraints()
		{
			// Name is never editable; Index and Feature share the
			// ConStandaloneRadioSystemEnableEditable rule for editability, and each field has its
			// own applicability, validity and value-setter rules.
			cHO9BottomFunctionButtonName_A36657.IsEditable = AcpConstraints.AcpAlwaysNonEditable;
			cHO9BottomFunctionButtonIndex_A36665.ValidateAcrossRecset = true;
			cHO9BottomFunctionButtonIndex_A36665.IsApplicable = ControlHeadO9Constraints.ConO9BottomProBtnIndexApplicability;
			cHO9BottomFunctionButtonIndex_A36665.IsIndexValid = ControlHeadO9Constraints.ConACorRelayPatternUniqueinTopandBottomandDirLightTBL;
			cHO9BottomFunctionButtonIndex_A36665.IsEditable = ControlHeadO9Constraints.ConStandaloneRadioSystemEnableEditable;
			cHO9BottomFunctionButtonIndex_A36665.ValueSetter = ControlHeadO9Constraints.ConValueSetIfBottomBtnIndexIsChanged;
			cHO9BottomFunctionButtonFeature_A36664.IsApplicable = ControlHeadO9Constraints.ConStandaloneRadioSystemEnableApp;
			cHO9BottomFunctionButtonFeature_A36664.IsIndexValid = ControlHeadO9Constraints.ConO9BottomProBtnFeatureValidity;
			cHO9BottomFunctionButtonFeature_A36664.IsEditable = ControlHeadO9Constraints.ConStandaloneRadioSystemEnableEditable;
			cHO9BottomFunctionButtonFeature_A36664.ValueSetter = ControlHeadO9Constraints.ConValueSetIfBottomBtnFeatIsAcOrLb;

		}

		public override void SetupDependencies()
		{
			// Index is registered as a dependent of dual radio selection, the feature list and the
			// relay-controller-equipped setting. Feature depends on those two radio-wide settings
			// plus the two control-head settings and channel fallback. Because Index is also
			// registered under Feature, the feature choice is one of the index's sources.
			RefRadioWide.DualRadio.RadWideDualRadioSelection_A42236.AddDependentObject(cHO9BottomFunctionButtonIndex_A36665);
			cHO9BottomFunctionButtonFeature_A36664.AddDependentObject(cHO9BottomFunctionButtonIndex_A36665);
			RefRadioWide.LightbarPattern.RadWideUniversalRelayControllerEquipped_A37191.AddDependentObject(cHO9BottomFunctionButtonIndex_A36665);
			RefRadioWide.DualRadio.RadWideDualRadioSelection_A42236.AddDependentObject(cHO9BottomFunctionButtonFeature_A36664);
			RefRadioErgonomicsWide.ControlHead.RadErgoWideControlHeadMultipleControlHeadStyle_A8561.AddDependentObject(cHO9BottomFunctionButtonFeature_A36664);
			RefRadioErgonomicsWide.ControlHead.RadErgoWideControlHeadMultiControlHead_A8550.AddDependentObject(cHO9BottomFunctionButtonFeature_A36664);
			RefRadioWide.LightbarPattern.RadWideUniversalRelayControllerEquipped_A37191.AddDependentObject(cHO9BottomFunctionButtonFeature_A36664);
			RefRadioWide.Features.RadWideFeaturesChannelFallbackEnable.AddDependentObject(cHO9BottomFunctionButtonFeature_A36664);
		}

		/* feature referenced object */
		public Pritatro.MackinawCPS.CoreFeatures.ActionConsolidation.ActionConsolidation ActionConsolidationForCHO9BottomFunctionButtonIndex_A36665 {
			get {
				// The as-cast yields null whenever ReferencedNode is null or is not an
				// ActionConsolidation.
				return cHO9BottomFunctionButtonIndex_A36665.ReferencedNode as Pritatro.MackinawCPS.CoreFeatures.ActionConsolidation.ActionConsolidation;
			}
		}

		public bool HasDiffs { get { return _HasDiffs; } }

		public string CHO9BottomFunctionButtonName_A36657Value
		{
			get
			{
				return cHO9BottomFunctionButtonName_A36657.Value;
			}
			set
			{
				cHO9BottomFunctionButtonName_A36657.Value = value;
			}
		}

		public global::AcpBusinessLayer.AcpField<string> CHO9BottomFunctionButtonName_A36657
		{
			get
			{
				return cHO9BottomFunctionButtonName_A36657;
			}
		}

		/// <summary>
		/// Unlike the UI accessors of the other fields, this one reads and writes Value directly,
		/// so the UI text and the stored text are the same string.
		/// </summary>
		public string CHO9BottomFunctionButtonName_A36657_UIValue
		{
			get
			{
				return cHO9BottomFunctionButtonName_A36657.Value;
			}
			set
			{
				cHO9BottomFunctionButtonName_A36657.Value = value;
			}
		}

		public bool CHO9BottomFunctionButtonName_A36657_Applicable
		{
			get
			{
				return
(cHO9BottomFunctionButtonName_A36657.Applicable);
			}
			set
			{
				cHO9BottomFunctionButtonName_A36657.Applicable = value;
			}
		}

		public bool CHO9BottomFunctionButtonName_A36657_Valid
		{
			get
			{
				return
(cHO9BottomFunctionButtonName_A36657.Valid);
			}
			set
			{
				cHO9BottomFunctionButtonName_A36657.Valid = value;
			}
		}

		public bool CHO9BottomFunctionButtonName_A36657_Visible
		{
			get
			{
				return
(cHO9BottomFunctionButtonName_A36657.Visible);
			}
			set
			{
				cHO9BottomFunctionButtonName_A36657.Visible = value;
			}
		}

		public bool CHO9BottomFunctionButtonName_A36657_Editable
		{
			get
			{
				return
(cHO9BottomFunctionButtonName_A36657.Editable);
			}
			set
			{
				cHO9BottomFunctionButtonName_A36657.Editable = value;
			}
		}

		internal string CHO9BottomFunctionButtonName_A36657_UILabel
		{
			get
			{
				return cHO9BottomFunctionButtonName_A36657.UIName;
			}
		}

		internal bool CHO9BottomFunctionButtonName_A36657_HiddenStatic
		{
			get { return cHO9BottomFunctionButtonName_A36657.HiddenStatic; }
			set { cHO9BottomFunctionButtonName_A36657.HiddenStatic = value; }
		}

		internal bool CHO9BottomFunctionButtonName_A36657_HiddenDynamic
		{
			get { return cHO9BottomFunctionButtonName_A36657.HiddenDynamic; }
			set { cHO9BottomFunctionButtonName_A36657.HiddenDynamic = value; }
		}
		/// <summary>
		/// _HasDiffs is read straight from the field object, so each field reports its own diff
		/// flag apart from the section-level HasDiffs above.
		/// </summary>
		public bool CHO9BottomFunctionButtonName_A36657_HasDiffs { get { return cHO9BottomFunctionButtonName_A36657._HasDiffs; } }



		/// <summary>
		/// BCO's Value is the stored integer, while the UIValue accessor below goes through the
		/// field's UIValue text.
		/// </summary>
		public int CHO9BottomFunctionButtonBCO_A36660Value
		{
			get
			{
				return cHO9BottomFunctionButtonBCO_A36660.Value;
			}
			set
			{
				cHO9BottomFunctionButtonBCO_A36660.Value = value;
			}
		}

		public string CHO9BottomFunctionButtonBCO_A36660_UIValue
		{
			get
			{
				return cHO9BottomFunctionButtonBCO_A36660.UIValue;
			}
			set
			{
				cHO9BottomFunctionButtonBCO_A36660.UIValue = value;
			}
		}

		public global::AcpBusinessLayer.AcpListField CHO9BottomFunctionButtonBCO_A36660
		{
			get
			{
				return cHO9BottomFunctionButtonBCO_A36660;
			}
		}

		public bool CHO9BottomFunctionButtonBCO_A36660_Applicable
		{
			get
			{
				return
(cHO9BottomFunctionButtonBCO_A36660.Applicable);
			}
			set
			{
				cHO9BottomFunctionButtonBCO_A36660.Applicable = value;
			}
		}

		public bool CHO9BottomFunctionButtonBCO_A36660_Valid
		{
			get
			{
				return
(cHO9BottomFunctionButtonBCO_A36660.Valid);
			}
			set
			{
				cHO9BottomFunctionButtonBCO_A36660.Valid = value;
			}
		}

		public bool CHO9BottomFunctionButtonBCO_A36660_Visible
		{
			get
			{
				return
(cHO9BottomFunctionButtonBCO_A36660.Visible);
			}
			set
			{
				cHO9BottomFunctionButtonBCO_A36660.Visible = value;
			}
		}

		public bool CHO9BottomFunctionButtonBCO_A36660_Editable
		{
			get
			{
				return
(cHO9BottomFunctionButtonBCO_A36660.Editable);
			}
			set
			{
				cHO9BottomFunctionButtonBCO_A36660.Editable = value;
			}
		}

		internal string CHO9BottomFunctionButtonBCO_A36660_UILabel
		{
			get
			{
				return cHO9BottomFunctionButtonBCO_A36660.UIName;
			}
		}

		internal bool CHO9BottomFunctionButtonBCO_A36660_HiddenStatic
		{
			get { return cHO9BottomFunctionButtonBCO_A36660.HiddenStatic; }
			set { cHO9BottomFunctionButtonBCO_A36660.HiddenStatic = value; }
		}

		internal bool CHO9BottomFunctionButtonBCO_A36660_HiddenDynamic
		{
			get { return cHO9BottomFunctionButtonBCO_A36660.HiddenDynamic; }
			set { cHO9BottomFunctionButtonBCO_A36660.HiddenDynamic = value; }
		}

		public bool CHO9BottomFunctionButtonBCO_A36660_HasDiffs { get { return cHO9BottomFunctionButtonBCO_A36660._HasDiffs; } }



		/// <summary>
		/// The stored integer is 0 when the index holds the Unassigned entry set up in Init.
		/// </summary>
		public int CHO9BottomFunctionButtonIndex_A36665Value
		{
			get
			{
				return cHO9BottomFunctionButtonIndex_A36665.Value;
			}
			set
			{
				cHO9BottomFunctionButtonIndex_A36665.Value = value;
			}
		}

		public string CHO9BottomFunctionButtonIndex_A36665_UIValue
		{
			get
			{
				return cHO9BottomFunctionButtonIndex_A36665.UIValue;
			}
			set
			{
				cHO9BottomFunctionButtonIndex_A36665.UIValue = value;
			}
		}

		public global::AcpBusinessLayer.AcpRecRefField CHO9BottomFunctionButtonIndex_A36665
		{
			get
			{
				return cHO9BottomFunctionButtonIndex_A36665;
			}
		}

		public bool CHO9BottomFunctionButtonIndex_A36665_Applicable
		{
			get
			{
				return
(cHO9BottomFunctionButtonIndex_A36665.Applicable);
			}
			set
			{
				cHO9BottomFunctionButtonIndex_A36665.Applicable = value;
			}
		}

		public bool CHO9BottomFunctionButtonIndex_A36665_Valid
		{
			get
			{
				return
(cHO9BottomFunctionButtonIndex_A36665.Valid);
			}
			set
			{
				cHO9BottomFunctionButtonIndex_A36665.Valid = value;
			}
		}

		public bool CHO9BottomFunctionButtonIndex_A36665_Visible
		{
			get
			{
				return
(cHO9BottomFunctionButtonIndex_A36665.Visible);
			}
			set
			{
				cHO9BottomFunctionButtonIndex_A36665.Visible = value;
			}
		}

		public bool CHO9BottomFunctionButtonIndex_A36665_Editable
		{
			get
			{
				return
(cHO9BottomFunctionButtonIndex_A36665.Editable);
			}
			set
			{
				cHO9BottomFunctionButtonIndex_A36665.Editable = value;
			}
		}

		internal string CHO9BottomFunctionButtonIndex_A36665_UILabel
		{
			get
			{
				return cHO9BottomFunctionButtonIndex_A36665.UIName;
			}
		}

		internal bool CHO9BottomFunctionButtonIndex_A36665_HiddenStatic
		{
			get { return cHO9BottomFunctionButtonIndex_A36665.HiddenStatic; }
			set { cHO9BottomFunctionButtonIndex_A36665.HiddenStatic = value; }
		}

		internal bool CHO9BottomFunctionButtonIndex_A36665_HiddenDynamic
		{
			get { return cHO9BottomFunctionButtonIndex_A36665.HiddenDynamic; }
			set { cHO9BottomFunctionButtonIndex_A36665.HiddenDynamic = value; }
		}
		public bool CHO9BottomFunctionButtonIndex_A36665_HasDiffs { get { return cHO9BottomFunctionButtonIndex_A36665._HasDiffs; } }



		/// <summary>
		/// Feature's Value is the integer from its sparse list; Index is registered as its
		/// dependent in SetupDependencies.
		/// </summary>
		public int CHO9BottomFunctionButtonFeature_A36664Value
		{
			get
			{
				return cHO9BottomFunctionButtonFeature_A36664.Value;
			}
			set
			{
				cHO9BottomFunctionButtonFeature_A36664.Value = value;
			}
		}

		public string CHO9BottomFunctionButtonFeature_A36664_UIValue
		{
			get
			{
				return cHO9BottomFunctionButtonFeature_A36664.UIValue;
			}
			set
			{
				cHO9BottomFunctionButtonFeature_A36664.UIValue = value;
			}
		}

		public global::AcpBusinessLayer.AcpListField CHO9BottomFunctionButtonFeature_A36664
		{
			get
			{
				return cHO9BottomFunctionButtonFeature_A36664;
			}
		}

		public bool CHO9BottomFunctionButtonFeature_A36664_Applicable
		{
			get
			{
				return
(cHO9BottomFunctionButtonFeature_A36664.Applicable);
			}
			set
			{
				cHO9BottomFunctionButtonFeature_A36664.Applicable = value;
			}
		}

		public bool CHO9BottomFunctionButtonFeature_A36664_Valid
		{
			get
			{
				return
(cHO9BottomFunctionButtonFeature_A36664.Valid);
			}
			set
			{
				cHO9BottomFunctionButtonFeature_A36664.Valid = value;
			}
		}

		public bool CHO9BottomFunctionButtonFeature_A36664_Visible
		{
			get
			{
				return
(cHO9BottomFunctionButtonFeature_A36664.Visible);
			}
			set
			{
				cHO9BottomFunctionButtonFeature_A36664.Visible = value;
			}
		}

		public bool CHO9BottomFunctionButtonFeature_A36664_Editable
		{
			get
			{
				return
(cHO9BottomFunctionButtonFeature_A36664.Editable);
			}
			set
			{
				cHO9BottomFunctionButtonFeature_A36664.Editable = value;
			}
		}

		internal string CHO9BottomFunctionButtonFeature_A36664_UILabel
		{
			get
			{
				return cHO9BottomFunctionButtonFeature_A36664.UIName;
			}
		}

		internal bool CHO9BottomFunctionButtonFeature_A36664_HiddenStatic
		{
			get { return cHO9BottomFunctionButtonFeature_A36664.HiddenStatic; }
			set { cHO9BottomFunctionButtonFeature_A36664.HiddenStatic = value; }
		}

		internal bool CHO9BottomFunctionButtonFeature_A36664_HiddenDynamic
		{
			get { return cHO9BottomFunctionButtonFeature_A36664.HiddenDynamic; }
			set { cHO9BottomFunctionButtonFeature_A36664.HiddenDynamic = value; }
		}
		public bool CHO9BottomFunctionButtonFeature_A36664_HasDiffs { get { return cHO9BottomFunctionButtonFeature_A36664._HasDiffs; } }




		/* special feature recset accessor */
		public Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide RefRadioWide {
			get {
				// Uses the static FeatureManager rather than the document-scoped GetFeature below,
				// takes the first record of feature 2045, and yields null if that record is not a
				// RadioWide; SetupDependencies dereferences this result directly.
				return SeldeTro.FeatureManager.GetFeature(2045)[0] as Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide;
			}
		}


		/* special feature recset accessor */
		public Pritatro.MackinawCPS.CoreFeatures.RadioErgonomicsWide.RadioErgonomicsWide RefRadioErgonomicsWide {
			get {
				// Reads the first record of feature 2033 the same way; SetupDependencies uses it
				// only for the two control-head settings that Feature depends on.
				return SeldeTro.FeatureManager.GetFeature(2033)[0] as Pritatro.MackinawCPS.CoreFeatures.RadioErgonomicsWide.RadioErgonomicsWide;
			}
		}





		/// <summary>
		/// Returns null when the section has no parent recordset or that recordset has no container
		/// document, so PopulateReferences needs the section to sit in a recordset inside a
		/// document before it runs.
		/// </summary>
		private IAcpRecordset GetFeature(int id)
		{
			IAcpRecordset typeInstance = null;
			if (ParentRecset != null && ParentRecset.ContainerDoc != null) {
				typeInstance = ParentRecset.ContainerDoc.GetFeature(id);
			}

			return typeInstance;
		}
	}

}
