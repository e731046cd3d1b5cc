/*
 * Builds the one section of a bottom function button record, with four fields: a name that is
 * never editable, a BCO list, a feature list and an index that points at a record in another
 * recordset. Init creates all four fields, while Init(producerFields) recreates only the named
 * ones, and only during a drop operation. PopulateReferences then links the feature list to the
 * index field, SetConstraints attaches rule delegates, and SetupDependencies registers which
 * fields must follow changes in others. PopulateReferences and SetConstraints use the field
 * objects, so the fields must already exist when they run. The properties forward to the fields
 * unchanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SeldeTro;
using AcpBusinessLayer;
using CommonResources;
using ConstraintHelper;



#region UsingStatements

using System;
using System.Collections.Generic;
using Pritatro.MackinawCPS.CoreFeatures.ControlHeadE5;
using System.Runtime.Serialization;
using AcpBusinessLayer;
using SeldeTro;
using ZalraTia;
using CommonResources;
using ConstraintHelper;
using Pritatro.MackinawCPS.CoreFeatures.ControlHeadE5;
using Pritatro.MackinawCPS.CoreFeatures.RadioWide;
using Pritatro.MackinawCPS.CoreFeatures.ScanList;
using System.Runtime.Caching;
using System.Windows;
using SeldeTro;
using AcpBusinessLayer;
using ConstraintHelper;
using CommonResources;
using Pritatro.MackinawCPS.CoreFeatures.ControlHeadE5;

#endregion
namespace Pritatro.MackinawCPS.CoreFeatures.ControlHeadE5
{
	[Serializable]
    public class E5BottomFunctionButtonInnerSection: FeatureSection
    {
		#region Fields

		/// <summary>
		/// These fields are created in Init and used by the constraint, dependency and reference
		/// methods below; the numeric suffixes are part of the field keys passed to the
		/// constructors.
		/// </summary>
		AcpField<string> e5BottomFunctionButtonName_43756;
		AcpListField e5BottomFunctionButtonBCO_43757;
		AcpRecRefField e5BottomFunctionButtonIndex_43759;
		AcpListField e5BottomFunctionButtonFeature_43758;

		#endregion
        #region Constructors and Initialization
        public E5BottomFunctionButtonInnerSection(AcpBusinessLayer.FeatureNode parent)
            : base(parent)
        {
            Init();
        }
        protected E5BottomFunctionButtonInnerSection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        public override void Init()
        {
			
			e5BottomFunctionButtonName_43756 = new AcpStringField(CommonResources.AcgResources.ID_P, this, "E5BottomFunctionButtonName_43756", CommonResources.AcgResources.ID_NAME, 100);
			e5BottomFunctionButtonName_43756.DifferentiatedUserView = DifferentiatedUserViewType.Admin;
			
			// Name and BCO both get transfer order -1, while feature gets 15 and index 16, so the
			// feature is placed ahead of the index it drives.
			e5BottomFunctionButtonName_43756.DataTransferOrder = -1;
			// The BCO list uses a sparse converter built from the matching index and id tables in
			// LOVs, so stored values need not run from 0 upward.
			e5BottomFunctionButtonBCO_43757 = new AcpSparseLOVField(165, new ConstraintHelper.SparseConverter(LOVs.indexE5BottomFunctionButtonBCO_43757LovStrs, LOVs.idE5BottomFunctionButtonBCO_43757LovStrs),this, "E5BottomFunctionButtonBCO_43757", CommonResources.AcgResources.ID_BCO, LOVs.E5BottomFunctionButtonBCO_43757LovStrs);
			// BCO values are skipped when records are compared.
			e5BottomFunctionButtonBCO_43757.IgnoreOnCompare = true;
			
			e5BottomFunctionButtonBCO_43757.DifferentiatedUserView = DifferentiatedUserViewType.Conventional_Only_Admin;
			
			e5BottomFunctionButtonBCO_43757.DataTransferOrder = -1;
			// The feature list uses the same sparse converter pattern as BCO, with its own tables
			// and an extra true argument.
			e5BottomFunctionButtonFeature_43758 = new AcpSparseLOVField(38, new ConstraintHelper.SparseConverter(LOVs.indexE5BottomFunctionButtonFeature_43758LovStrs, LOVs.idE5BottomFunctionButtonFeature_43758LovStrs),this, "E5BottomFunctionButtonFeature_43758", CommonResources.AcgResources.ID_FEATURE, true, LOVs.E5BottomFunctionButtonFeature_43758LovStrs);
			e5BottomFunctionButtonFeature_43758.DifferentiatedUserView = DifferentiatedUserViewType.Admin;
			
			e5BottomFunctionButtonFeature_43758.DataTransferOrder = 15;
			// The index field starts with one fixed choice, Unassigned, whose value is 0; the
			// other choices come from the recordsets set in PopulateReferences.
			e5BottomFunctionButtonIndex_43759 = new AcpRecRefField(this, "E5BottomFunctionButtonIndex_43759", CommonResources.AcgResources.ID_INDEX, new string[]{CommonResources.AcgResources.ID_UNASSIGNED}, new int[]{0}, true, false);
			e5BottomFunctionButtonIndex_43759.DifferentiatedUserView = DifferentiatedUserViewType.Admin;
			
			e5BottomFunctionButtonIndex_43759.DataTransferOrder = 16;
			
			// The index is checked across the whole recordset, not just within this record.
			e5BottomFunctionButtonIndex_43759.ValidateAcrossRecset = true;

			
			// Section identity; the sibling sections use 10901 (looked up by E5Inner) and 10902
			// (E5GeneralExpander).
			FeatureSectionName = "Bottom Function Programmable Button";
			Id = 10904;
			UIName = CommonResources.AcgResources.ID_BOTTOMFUNCTIONPROGRAMMABLEBUTTON;
			
			DataTransferOrder = 1;
			
        }
        /// <summary>
        /// When there is no drop operation or the list is null, no field is created here and only
        /// the section identity is set. Otherwise each field is rebuilt only if its key is in the
        /// list. For example, a list holding only "E5BottomFunctionButtonIndex_43759" rebuilds the
        /// index field alone. Each block copies the matching part of Init, so the two methods must
        /// be changed together.
        /// </summary>
        public override void Init(List<string> producerFields)
        {
			if(SeldeTro.AppInfoManager.DropOperation && producerFields != null)
			{
				if (producerFields.Contains ("E5BottomFunctionButtonName_43756"))
				{
					e5BottomFunctionButtonName_43756 = new AcpStringField(CommonResources.AcgResources.ID_P, this, "E5BottomFunctionButtonName_43756", CommonResources.AcgResources.ID_NAME, 100);
					e5BottomFunctionButtonName_43756.DifferentiatedUserView = DifferentiatedUserViewType.Admin;
					
					e5BottomFunctionButtonName_43756.DataTransferOrder = -1;
				}
				if (producerFields.Contains ("E5BottomFunctionButtonBCO_43757"))
				{
					e5BottomFunctionButtonBCO_43757 = new AcpSparseLOVField(165, new ConstraintHelper.SparseConverter(LOVs.indexE5BottomFunctionButtonBCO_43757LovStrs, LOVs.idE5BottomFunctionButtonBCO_43757LovStrs),this, "E5BottomFunctionButtonBCO_43757", CommonResources.AcgResources.ID_BCO, LOVs.E5BottomFunctionButtonBCO_43757LovStrs);
					e5BottomFunctionButtonBCO_43757.IgnoreOnCompare = true;
					
					e5BottomFunctionButtonBCO_43757.DifferentiatedUserView = DifferentiatedUserViewType.Conventional_Only_Admin;
					
					e5BottomFunctionButtonBCO_43757.DataTransferOrder = -1;
				}
				if (producerFields.Contains ("E5BottomFunctionButtonFeature_43758"))
				{
					e5BottomFunctionButtonFeature_43758 = new AcpSparseLOVField(38, new ConstraintHelper.SparseConverter(LOVs.indexE5BottomFunctionButtonFeature_43758LovStrs, LOVs.idE5BottomFunctionButtonFeature_43758LovStrs),this, "E5BottomFunctionButtonFeature_43758", CommonResources.AcgResources.ID_FEATURE, true, LOVs.E5BottomFunctionButtonFeature_43758LovStrs);
					e5BottomFunctionButtonFeature_43758.DifferentiatedUserView = DifferentiatedUserViewType.Admin;
					
					e5BottomFunctionButtonFeature_43758.DataTransferOrder = 15;
				}
				if (producerFields.Contains ("E5BottomFunctionButtonIndex_43759"))
				{
					e5BottomFunctionButtonIndex_43759 = new AcpRecRefField(this, "E5BottomFunctionButtonIndex_43759", CommonResources.AcgResources.ID_INDEX, new string[]{CommonResources.AcgResources.ID_UNASSIGNED}, new int[]{0}, true, false);
					e5BottomFunctionButtonIndex_43759.DifferentiatedUserView = DifferentiatedUserViewType.Admin;
					
					e5BottomFunctionButtonIndex_43759.DataTransferOrder = 16;
					
					e5BottomFunctionButtonIndex_43759.ValidateAcrossRecset = true;
				}
			}
			
			FeatureSectionName = "Bottom Function Programmable Button";
			Id = 10904;
			UIName = CommonResources.AcgResources.ID_BOTTOMFUNCTIONPROGRAMMABLEBUTTON;
			
			DataTransferOrder = 1;
			
        }
 		/// <summary>
 		/// Fills two lists that must stay aligned by position. Slot 0 pairs feature 4008 with the
 		/// action consolidation label. Slot 1 pairs the embedded recordset of field 10604, in the
 		/// first record of feature 2045, with the relay pattern label. Both lists are handed to the
 		/// feature field, which uses them to drive the index field.
 		/// </summary>
 		public override void PopulateReferences()
		{
			List<string> list_10604 = new List<string>();
			List<Recordset> recordset_10604 = new List<Recordset>();
			
			recordset_10604.Add((Recordset)GetFeature(4008));
			list_10604.Add(CommonResources.AcgResources.ID_ACTIONCONSOLIDATION);
			
			// Feature 2045 is the same RadioWide feature that RefRadioWide reads, but here it is
			// reached through the container document.
			recordset_10604.Add ((Recordset)GetFeature(2045)[0][10604].EmbeddedRecset);
			list_10604.Add (CommonResources.AcgResources.ID_RELAYPATTERN);
			((AcpSparseLOVField)e5BottomFunctionButtonFeature_43758).SetBuddyRecRefField (e5BottomFunctionButtonIndex_43759, recordset_10604, list_10604);
		}

		/// <summary>
		/// Nothing is released here, so the buddy link set in PopulateReferences stays on the
		/// feature field.
		/// </summary>
		public override void DropReferences()
		{
			
		}
		
        /// <summary>
        /// Attaches ControlHeadE5Constraints delegates. The name is fixed as non-editable. The
        /// feature field gets a value setter and an index validity check. The index field gets
        /// applicability, a value setter and an index validity check.
        /// </summary>
        public override void SetConstraints()
        {
			e5BottomFunctionButtonName_43756.IsEditable = AcpConstraints.AcpAlwaysNonEditable;
			e5BottomFunctionButtonFeature_43758.ValueSetter = ControlHeadE5Constraints.ConSyncBottomFunctionButton;
			e5BottomFunctionButtonFeature_43758.IsIndexValid = ControlHeadE5Constraints.ConBottomButtonFeatureIsValid;
			
			// Set again here as well as in Init, so it is in place whichever Init path built the
			// index field.
			e5BottomFunctionButtonIndex_43759.ValidateAcrossRecset = true;
			e5BottomFunctionButtonIndex_43759.IsApplicable = ControlHeadE5Constraints.ConBottomFunctionButtonIndexIsApplicable;
			
			e5BottomFunctionButtonIndex_43759.ValueSetter = ControlHeadE5Constraints.ConSyncBottomFunctionButtonIndex;
			e5BottomFunctionButtonIndex_43759.IsIndexValid = ControlHeadE5Constraints.ConBottomFunctionButtonIndexIsValid;
			
        }
        /// <summary>
        /// The index depends on the feature field, the dual radio selection and the relay
        /// controller flag. The feature depends on the dual radio selection, the two control head
        /// settings, the relay controller flag and channel fallback. Every call goes through
        /// RefRadioWide or RefRadioErgonomicsWide, so those features must be reachable through
        /// FeatureManager when this runs.
        /// </summary>
        public override void SetupDependencies()
        {
			e5BottomFunctionButtonFeature_43758.AddDependentObject(e5BottomFunctionButtonIndex_43759);
			RefRadioWide.DualRadio.RadWideDualRadioSelection_A42236.AddDependentObject(e5BottomFunctionButtonIndex_43759);
			
			RefRadioWide.LightbarPattern.RadWideUniversalRelayControllerEquipped_A37191.AddDependentObject(e5BottomFunctionButtonIndex_43759);
			
			RefRadioWide.DualRadio.RadWideDualRadioSelection_A42236.AddDependentObject(e5BottomFunctionButtonFeature_43758);
			RefRadioErgonomicsWide.ControlHead.RadErgoWideControlHeadMultipleControlHeadStyle_A8561.AddDependentObject(e5BottomFunctionButtonFeature_43758);
			RefRadioErgonomicsWide.ControlHead.RadErgoWideControlHeadMultiControlHead_A8550.AddDependentObject(e5BottomFunctionButtonFeature_43758);
			RefRadioWide.LightbarPattern.RadWideUniversalRelayControllerEquipped_A37191.AddDependentObject(e5BottomFunctionButtonFeature_43758);
			RefRadioWide.Features.RadWideFeaturesChannelFallbackEnable.AddDependentObject(e5BottomFunctionButtonFeature_43758);
			
		}
		#endregion					

		#region ConditionalInit
		/// <summary>
		/// Exposes the section-level diff flag from the base class.
		/// </summary>
		public bool HasDiffs{ get{return this._HasDiffs;}}

		#endregion


		#region Properties

		// Standard Properties
		// string
		public string E5BottomFunctionButtonName_43756Value
		{
			// Reads and writes the field's raw Value; every property down to the reference
			// properties forwards like this without checks or conversion.
			get { return e5BottomFunctionButtonName_43756.Value;}
			set { e5BottomFunctionButtonName_43756.Value = value;}
		}

		// ACPFeatureStateProxyField
		public AcpField<string> E5BottomFunctionButtonName_43756
		{ get { return e5BottomFunctionButtonName_43756; } }

		// string
		public string E5BottomFunctionButtonName_43756_UIValue
		{
			
			// For the name field, UIValue returns the raw Value; the list and index fields use the
			// field's own UIValue text instead.
			get { return e5BottomFunctionButtonName_43756.Value;}
			set { e5BottomFunctionButtonName_43756.Value = value; }
		}
		
		// bool
		public bool E5BottomFunctionButtonName_43756_Applicable
		{
			get { return e5BottomFunctionButtonName_43756.Applicable; }
			set { e5BottomFunctionButtonName_43756.Applicable = value; }
		}
		
		// bool
		public bool E5BottomFunctionButtonName_43756_Valid
		{
			get { return e5BottomFunctionButtonName_43756.Valid; }
			set { e5BottomFunctionButtonName_43756.Valid = value; }
		}
		
		// bool
		public bool E5BottomFunctionButtonName_43756_Visible
		{
			get { return e5BottomFunctionButtonName_43756.Visible; }
			set { e5BottomFunctionButtonName_43756.Visible = value; }
		}
		
		// bool
		public bool E5BottomFunctionButtonName_43756_Editable
		{
			get { return e5BottomFunctionButtonName_43756.Editable; }
			set { e5BottomFunctionButtonName_43756.Editable = value; }
		}
		
		// string
		internal string E5BottomFunctionButtonName_43756_UILabel
		{
			get { return e5BottomFunctionButtonName_43756.UIName; }
		}
		//bool
		internal bool E5BottomFunctionButtonName_43756_HiddenStatic
		{
			get { return e5BottomFunctionButtonName_43756.HiddenStatic; }
			set { e5BottomFunctionButtonName_43756.HiddenStatic = value; }
		}
		
		//bool
		internal bool E5BottomFunctionButtonName_43756_HiddenDynamic
		{
			get { return e5BottomFunctionButtonName_43756.HiddenDynamic; }
			set { e5BottomFunctionButtonName_43756.HiddenDynamic = value; }
		}

		#region ConditionalInit
		/// <summary>
		/// Per-field diff flag, read from the field's _HasDiffs.
		/// </summary>
		public bool E5BottomFunctionButtonName_43756_HasDiffs{ get{return this.e5BottomFunctionButtonName_43756._HasDiffs;}}

		#endregion
		// ACPListIntEnumField
		public int E5BottomFunctionButtonBCO_43757Value
		{
			// The BCO value is an int, while its UIValue below is the display string handled by
			// the field.
			get { return e5BottomFunctionButtonBCO_43757.Value;}
			set { e5BottomFunctionButtonBCO_43757.Value = value;}
		}

		// ACPFeatureStateProxyField
		public AcpListField E5BottomFunctionButtonBCO_43757
		{ get { return e5BottomFunctionButtonBCO_43757; } }

		// string
		public string E5BottomFunctionButtonBCO_43757_UIValue
		{
			
			get { return e5BottomFunctionButtonBCO_43757.UIValue;}
			set { e5BottomFunctionButtonBCO_43757.UIValue = value;}
		}
		
		// bool
		public bool E5BottomFunctionButtonBCO_43757_Applicable
		{
			get { return e5BottomFunctionButtonBCO_43757.Applicable; }
			set { e5BottomFunctionButtonBCO_43757.Applicable = value; }
		}
		
		// bool
		public bool E5BottomFunctionButtonBCO_43757_Valid
		{
			get { return e5BottomFunctionButtonBCO_43757.Valid; }
			set { e5BottomFunctionButtonBCO_43757.Valid = value; }
		}
		
		// bool
		public bool E5BottomFunctionButtonBCO_43757_Visible
		{
			get { return e5BottomFunctionButtonBCO_43757.Visible; }
			set { e5BottomFunctionButtonBCO_43757.Visible = value; }
		}
		
		// bool
		public bool E5BottomFunctionButtonBCO_43757_Editable
		{
			get { return e5BottomFunctionButtonBCO_43757.Editable; }
			set { e5BottomFunctionButtonBCO_43757.Editable = value; }
		}
		
		// string
		internal string E5BottomFunctionButtonBCO_43757_UILabel
		{
			get { return e5BottomFunctionButtonBCO_43757.UIName; }
		}
		//bool
		internal bool E5BottomFunctionButtonBCO_43757_HiddenStatic
		{
			get { return e5BottomFunctionButtonBCO_43757.HiddenStatic; }
			set { e5BottomFunctionButtonBCO_43757.HiddenStatic = value; }
		}
		
		//bool
		internal bool E5BottomFunctionButtonBCO_43757_HiddenDynamic
		{
			get { return e5BottomFunctionButtonBCO_43757.HiddenDynamic; }
			set { e5BottomFunctionButtonBCO_43757.HiddenDynamic = value; }
		}

		#region ConditionalInit
		public bool E5BottomFunctionButtonBCO_43757_HasDiffs{ get{return this.e5BottomFunctionButtonBCO_43757._HasDiffs;}}

		#endregion
		// ACPRecRefField
		public int E5BottomFunctionButtonIndex_43759Value
		{
			// Stores an int reference whose choices are Unassigned (0) plus records from the
			// recordsets linked in PopulateReferences.
			get { return e5BottomFunctionButtonIndex_43759.Value;}
			set { e5BottomFunctionButtonIndex_43759.Value = value;}
		}

		// ACPFeatureStateProxyField
		public AcpRecRefField E5BottomFunctionButtonIndex_43759
		{ get { return e5BottomFunctionButtonIndex_43759; } }

		// string
		public string E5BottomFunctionButtonIndex_43759_UIValue
		{
			
			get { return e5BottomFunctionButtonIndex_43759.UIValue;}
			set { e5BottomFunctionButtonIndex_43759.UIValue = value;}
		}
		
		// bool
		public bool E5BottomFunctionButtonIndex_43759_Applicable
		{
			get { return e5BottomFunctionButtonIndex_43759.Applicable; }
			set { e5BottomFunctionButtonIndex_43759.Applicable = value; }
		}
		
		// bool
		public bool E5BottomFunctionButtonIndex_43759_Valid
		{
			get { return e5BottomFunctionButtonIndex_43759.Valid; }
			set { e5BottomFunctionButtonIndex_43759.Valid = value; }
		}
		
		// bool
		public bool E5BottomFunctionButtonIndex_43759_Visible
		{
			get { return e5BottomFunctionButtonIndex_43759.Visible; }
			set { e5BottomFunctionButtonIndex_43759.Visible = value; }
		}
		
		// bool
		public bool E5BottomFunctionButtonIndex_43759_Editable
		{
			get { return e5BottomFunctionButtonIndex_43759.Editable; }
			set { e5BottomFunctionButtonIndex_43759.Editable = value; }
		}
		
		// string
		internal string E5BottomFunctionButtonIndex_43759_UILabel
		{
			get { return e5BottomFunctionButtonIndex_43759.UIName; }
		}
		//bool
		internal bool E5BottomFunctionButtonIndex_43759_HiddenStatic
		{
			get { return e5BottomFunctionButtonIndex_43759.HiddenStatic; }
			set { e5BottomFunctionButtonIndex_43759.HiddenStatic = value; }
		}
		
		//bool
		internal bool E5BottomFunctionButtonIndex_43759_HiddenDynamic
		{
			get { return e5BottomFunctionButtonIndex_43759.HiddenDynamic; }
			set { e5BottomFunctionButtonIndex_43759.HiddenDynamic = value; }
		}

		#region ConditionalInit
		public bool E5BottomFunctionButtonIndex_43759_HasDiffs{ get{return this.e5BottomFunctionButtonIndex_43759._HasDiffs;}}

		#endregion
		// ACPListIntEnumField
		public int E5BottomFunctionButtonFeature_43758Value
		{
			get { return e5BottomFunctionButtonFeature_43758.Value;}
			set { e5BottomFunctionButtonFeature_43758.Value = value;}
		}

		// ACPFeatureStateProxyField
		public AcpListField E5BottomFunctionButtonFeature_43758
		{ get { return e5BottomFunctionButtonFeature_43758; } }

		// string
		public string E5BottomFunctionButtonFeature_43758_UIValue
		{
			
			get { return e5BottomFunctionButtonFeature_43758.UIValue;}
			set { e5BottomFunctionButtonFeature_43758.UIValue = value;}
		}
		
		// bool
		public bool E5BottomFunctionButtonFeature_43758_Applicable
		{
			get { return e5BottomFunctionButtonFeature_43758.Applicable; }
			set { e5BottomFunctionButtonFeature_43758.Applicable = value; }
		}
		
		// bool
		public bool E5BottomFunctionButtonFeature_43758_Valid
		{
			get { return e5BottomFunctionButtonFeature_43758.Valid; }
			set { e5BottomFunctionButtonFeature_43758.Valid = value; }
		}
		
		// bool
		public bool E5BottomFunctionButtonFeature_43758_Visible
		{
			get { return e5BottomFunctionButtonFeature_43758.Visible; }
			set { e5BottomFunctionButtonFeature_43758.Visible = value; }
		}
		
		// bool
		public bool E5BottomFunctionButtonFeature_43758_Editable
		{
			get { return e5BottomFunctionButtonFeature_43758.Editable; }
			set { e5BottomFunctionButtonFeature_43758.Editable = value; }
		}
		
		// string
		internal string E5BottomFunctionButtonFeature_43758_UILabel
		{
			get { return e5BottomFunctionButtonFeature_43758.UIName; }
		}
		//bool
		internal bool E5BottomFunctionButtonFeature_43758_HiddenStatic
		{
			get { return e5BottomFunctionButtonFeature_43758.HiddenStatic; }
			set { e5BottomFunctionButtonFeature_43758.HiddenStatic = value; }
		}
		
		//bool
		internal bool E5BottomFunctionButtonFeature_43758_HiddenDynamic
		{
			get { return e5BottomFunctionButtonFeature_43758.HiddenDynamic; }
			set { e5BottomFunctionButtonFeature_43758.HiddenDynamic = value; }
		}

		#region ConditionalInit
		public bool E5BottomFunctionButtonFeature_43758_HasDiffs{ get{return this.e5BottomFunctionButtonFeature_43758._HasDiffs;}}

		#endregion
		// Reference Properties
        public Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide RefRadioWide
        {
            // Returns the first record of feature 2045; because of the as-cast, a record of
            // another type yields null.
            get { return FeatureManager.GetFeature(2045)[0] as Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide; }
        }
        public Pritatro.MackinawCPS.CoreFeatures.RadioErgonomicsWide.RadioErgonomicsWide RefRadioErgonomicsWide
        {
            // Same lookup for feature 2033, cast to RadioErgonomicsWide.
            get { return FeatureManager.GetFeature(2033)[0] as Pritatro.MackinawCPS.CoreFeatures.RadioErgonomicsWide.RadioErgonomicsWide; }
        }


		#endregion

		#region Private Helper methods
					
		/// <summary>
		/// Returns null when this section has no parent recordset or that recordset has no
		/// container document; otherwise the document supplies the feature.
		/// </summary>
		private IAcpRecordset GetFeature(int id)
		{
			// Get a reference to the recordset 
			IAcpRecordset recordset = null;
			if (this.ParentRecset != null && this.ParentRecset.ContainerDoc != null)
			{
				recordset = this.ParentRecset.ContainerDoc.GetFeature(id);
			}
			return recordset;
		}
		#endregion
	}
}
