using System;
using System.Collections.Generic;
using System.Windows;
using SeldeTro;
using ConstraintHelper;
using AcpBusinessLayer;

namespace Pritatro.MackinawCPS.CoreFeatures.Shepherds
{
   [Serializable()]
	public partial class TrunkingShepherdListInnerSection : FeatureSection
	{
		private AcpSimpleRangeField radErgoCfgTrkBtnListID_A21166;

		private AcpKeyField radErgoCfgTrkBtnListKey_A21174;

		private AcpListField radErgoCfgTrkBtnListType_A21167;

		public TrunkingShepherdListInnerSection(FeatureNode parent)
			: base(parent)
		{
			// The public constructor always builds every field. The serialization constructor
			// below does not call Init and leaves restoring state to the base class.
			Init();
		}

		/// <summary>
		/// This is used during deserialization. No fields are rebuilt here, so their state depends
		/// on what the base class restores.
		/// </summary>
		protected TrunkingShepherdListInnerSection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}

		/// <summary>
		/// Method to initialize or create the feature storage. 
		/// </summary>
        public override void Init()
		{
            // The list ID ranges from 0 to 65535 with a step of 1 and shows as decimal.
            // SetConstraints makes it never editable, so the value comes only from data, not from
            // the UI.
            radErgoCfgTrkBtnListID_A21166 = new AcpSimpleRangeField(0, this, "RadErgoCfgTrkBtnListID_A21166", CommonResources.AcgResources.ID_TRUNKINGBUTTONLISTID, 0, 65535, null, null, 0, 1);
			radErgoCfgTrkBtnListID_A21166.DifferentiatedUserView = DifferentiatedUserViewType.CPSEngineeringMode;
            // A transfer order of -1 is shared by all three fields, while the section itself uses
            // 1.
            radErgoCfgTrkBtnListID_A21166.DataTransferOrder = -1;
            radErgoCfgTrkBtnListID_A21166.ShowHexValue = false;

			radErgoCfgTrkBtnListKey_A21174 = new AcpKeyField(this, "RadErgoCfgTrkBtnListKey_A21174", CommonResources.AcgResources.ID_TRUNKINGBUTTONLISTKEY, 14);
			radErgoCfgTrkBtnListKey_A21174.DifferentiatedUserView = DifferentiatedUserViewType.CPSEngineeringMode;
            radErgoCfgTrkBtnListKey_A21174.DataTransferOrder = -1;

			// The list type uses a sparse list of values: the converter maps between list
			// positions and stored ids, so the stored value need not equal the UI index.
			radErgoCfgTrkBtnListType_A21167 = new AcpSparseLOVField(1016, new SparseConverter(LOVs.indexRadErgoCfgTrkBtnListType_A21167LovStrs, LOVs.idRadErgoCfgTrkBtnListType_A21167LovStrs), this, "RadErgoCfgTrkBtnListType_A21167", CommonResources.AcgResources.ID_TRUNKINGBUTTONLISTTYPE, LOVs.RadErgoCfgTrkBtnListType_A21167LovStrs);
			// Differences in the list type are skipped when sections are compared, so a changed
			// type alone does not count as a difference.
			radErgoCfgTrkBtnListType_A21167.IgnoreOnCompare = true;
			radErgoCfgTrkBtnListType_A21167.DifferentiatedUserView = DifferentiatedUserViewType.CPSEngineeringMode;
            radErgoCfgTrkBtnListType_A21167.DataTransferOrder = -1;

            // The name contains a non-breaking space (U+00A0) between the words, so a lookup by
            // this string will not match a plain space.
            FeatureSectionName = "Trunking\u00A0Shepherd List";
			Id = 10038;
			UIName = CommonResources.AcgResources.ID_TRUNKINGSHEPHERDLIST;
            DataTransferOrder = 1;
        }

		/// <summary>
		/// Method to initialize or create the feature storage.  
		/// </summary>
		/// <param name="producerFields">List of fields that the application expects only these fields to be constructed for this feature.</param>
        public override void Init(List<string> producerFields)
		{
			// Fields are built only during a drop operation with a non-null list. Otherwise this
			// overload creates no fields, and any accessor below would then dereference null.
			if(AppInfoManager.DropOperation && producerFields != null)
			{
				// Each field is built only if its exact name string is listed. Names are matched
				// case-sensitively by List.Contains, so they must stay in step with the names
				// passed to the field constructors.
				if (producerFields.Contains("RadErgoCfgTrkBtnListID_A21166"))
				{
                    // This overload passes no explicit 0 and 65535 bounds, unlike the
                    // parameterless Init. The remaining settings match it so that both paths give
                    // the same field behaviour.
                    radErgoCfgTrkBtnListID_A21166 = new AcpSimpleRangeField(0, this, "RadErgoCfgTrkBtnListID_A21166", CommonResources.AcgResources.ID_TRUNKINGBUTTONLISTID, null, null, 0, 1);
					radErgoCfgTrkBtnListID_A21166.DifferentiatedUserView = DifferentiatedUserViewType.CPSEngineeringMode;
                    radErgoCfgTrkBtnListID_A21166.DataTransferOrder = -1;
                    radErgoCfgTrkBtnListID_A21166.ShowHexValue = false;
				}
				if (producerFields.Contains("RadErgoCfgTrkBtnListKey_A21174"))
				{
					radErgoCfgTrkBtnListKey_A21174 = new AcpKeyField(this, "RadErgoCfgTrkBtnListKey_A21174", CommonResources.AcgResources.ID_TRUNKINGBUTTONLISTKEY, 14);
					radErgoCfgTrkBtnListKey_A21174.DifferentiatedUserView = DifferentiatedUserViewType.CPSEngineeringMode;
                    radErgoCfgTrkBtnListKey_A21174.DataTransferOrder = -1;
                }
				if (producerFields.Contains("RadErgoCfgTrkBtnListType_A21167"))
				{
					// As in the parameterless Init, the converter maps between the index table and
					// the id table of the sparse list, and the field is excluded from comparison.
					radErgoCfgTrkBtnListType_A21167 = new AcpSparseLOVField(1016, new SparseConverter(LOVs.indexRadErgoCfgTrkBtnListType_A21167LovStrs, LOVs.idRadErgoCfgTrkBtnListType_A21167LovStrs), this, "RadErgoCfgTrkBtnListType_A21167", CommonResources.AcgResources.ID_TRUNKINGBUTTONLISTTYPE, LOVs.RadErgoCfgTrkBtnListType_A21167LovStrs);
					radErgoCfgTrkBtnListType_A21167.IgnoreOnCompare = true;
					radErgoCfgTrkBtnListType_A21167.DifferentiatedUserView = DifferentiatedUserViewType.CPSEngineeringMode;
                    radErgoCfgTrkBtnListType_A21167.DataTransferOrder = -1;
                }
			}

            // The section identity is set whether or not any field was built. It must keep the
            // same name, Id and order as the parameterless Init so both paths produce the same
            // section.
            FeatureSectionName = "Trunking\u00A0Shepherd List";
            Id = 10038;
            UIName = CommonResources.AcgResources.ID_TRUNKINGSHEPHERDLIST;
            DataTransferOrder = 1;
        }

        /// <summary>
        /// Method to populate references to other storages. 
        /// </summary>
        public override void PopulateReferences()
        {
			//No References to populate 
        }

        /// <summary>
        /// Method to destroy references to other storages. 
        /// </summary>
        public override void DropReferences()
        {
			//No References to drop 
        }

        /// <summary>
        /// Set the constraints on all fields in the feature. 
        /// </summary>
		public override void SetConstraints()
		{
			// The list ID is locked against editing regardless of view mode. This is the only
			// constraint this section sets.
			radErgoCfgTrkBtnListID_A21166.IsEditable = AcpConstraints.AcpAlwaysNonEditable;
		}

        /// <summary>
        /// Table driven constraints can access other fields in other features by referencing featureld and fieldname. 
		/// Constraints are applied to FeatureNodes.  They are also applied to fields in a feature.  
        /// This function sets up the table driven constraints to be applied during calls to the code generated 
		/// ApplyConstraints() functions.
        /// </summary>
		public override void SetupDependencies()
		{

		}

	#region Public Accessors

		/// <summary>
		/// Boolean which is set to true if this section has any difference in the compare operation.
		/// </summary>
		public bool HasDiffs
		{
			get { return _HasDiffs; }
		}


#region Accessors

		#region RadErgoCfgTrkBtnListID_A21166

		/// <summary>
		/// Sets the value of "RadErgoCfgTrkBtnListID_A21166" field.
		/// </summary>
		public int RadErgoCfgTrkBtnListID_A21166Value
		{
			// The getter and setter pass straight through to the field, so range checking is left
			// to the field itself.
			get { return radErgoCfgTrkBtnListID_A21166.Value; }
			set { radErgoCfgTrkBtnListID_A21166.Value = value; }
		}

		/// <summary>
		/// Gets a reference to the "RadErgoCfgTrkBtnListID_A21166" IAcpField object.
		/// </summary>
		public AcpSimpleRangeField RadErgoCfgTrkBtnListID_A21166
		{
			get { return radErgoCfgTrkBtnListID_A21166; }
		}

		/// <summary>
		/// Sets/Gets the UI (visible) value of the "RadErgoCfgTrkBtnListID_A21166" field.
		/// </summary>
		public string RadErgoCfgTrkBtnListID_A21166_UIValue
		{
			get { return radErgoCfgTrkBtnListID_A21166.UIValue; }
			set { radErgoCfgTrkBtnListID_A21166.UIValue = value; }
		}

		/// <summary>
		/// Sets/Gets the Minimum value of the "RadErgoCfgTrkBtnListID_A21166" field.
		/// </summary>
		internal int RadErgoCfgTrkBtnListID_A21166Min
		{
			get { return radErgoCfgTrkBtnListID_A21166.Min; }
			set { radErgoCfgTrkBtnListID_A21166.Min = value; }
		}

		/// <summary>
		/// Sets/Gets the Maximum value of the "RadErgoCfgTrkBtnListID_A21166" field.
		/// </summary>
		internal int RadErgoCfgTrkBtnListID_A21166Max
		{
			get { return radErgoCfgTrkBtnListID_A21166.Max; }
			set { radErgoCfgTrkBtnListID_A21166.Max = value; }
		}

		/// <summary>
		/// Sets/Gets the Step value of the "RadErgoCfgTrkBtnListID_A21166" field.
		/// </summary>
		internal int RadErgoCfgTrkBtnListID_A21166Step
		{
			get { return radErgoCfgTrkBtnListID_A21166.StepSize; }
			set { radErgoCfgTrkBtnListID_A21166.StepSize = value; }
		}

		/// <summary>
		/// Sets/Gets the applicable value of the "RadErgoCfgTrkBtnListID_A21166" field.
		/// </summary>
		public bool RadErgoCfgTrkBtnListID_A21166_Applicable
		{
			get { return radErgoCfgTrkBtnListID_A21166.Applicable; }
			set { radErgoCfgTrkBtnListID_A21166.Applicable = value; }
		}

		/// <summary>
		/// Sets/Gets a value of the "RadErgoCfgTrkBtnListID_A21166" field indicating it has been set to a legal value.
		/// </summary>
		public bool RadErgoCfgTrkBtnListID_A21166_Valid
		{
			get { return radErgoCfgTrkBtnListID_A21166.Valid; }
			set { radErgoCfgTrkBtnListID_A21166.Valid = value; }
		}

		/// <summary>
		/// Sets/Gets a value of the "RadErgoCfgTrkBtnListID_A21166" field indicating if it should be visible in the UI.
		/// </summary>
		public bool RadErgoCfgTrkBtnListID_A21166_Visible
		{
			get { return radErgoCfgTrkBtnListID_A21166.Visible; }
			set { radErgoCfgTrkBtnListID_A21166.Visible = value; }
		}

		/// <summary>
		/// Sets/Gets a value indicating if the "RadErgoCfgTrkBtnListID_A21166" field should be editable in the UI.
		/// </summary>
		public bool RadErgoCfgTrkBtnListID_A21166_Editable
		{
			get { return radErgoCfgTrkBtnListID_A21166.Editable; }
			set { radErgoCfgTrkBtnListID_A21166.Editable = value; }
		}

		/// <summary>
		/// Gets the internationalized UI label of the "RadErgoCfgTrkBtnListID_A21166" field.
		/// </summary>
		internal string RadErgoCfgTrkBtnListID_A21166_UILabel
		{
			get { return radErgoCfgTrkBtnListID_A21166.UIName; }
		}

		/// <summary>
		/// Sets/Gets the hidden static value of the "RadErgoCfgTrkBtnListID_A21166" field.
		/// </summary>
		internal bool RadErgoCfgTrkBtnListID_A21166_HiddenStatic
		{
			get { return radErgoCfgTrkBtnListID_A21166.HiddenStatic; }
			set { radErgoCfgTrkBtnListID_A21166.HiddenStatic = value; }
		}

		/// <summary>
		/// Sets/Gets the hidden dynamic value of the "RadErgoCfgTrkBtnListID_A21166" field.
		/// </summary>
		internal bool RadErgoCfgTrkBtnListID_A21166_HiddenDynamic
		{
			get { return radErgoCfgTrkBtnListID_A21166.HiddenDynamic; }
			set { radErgoCfgTrkBtnListID_A21166.HiddenDynamic = value; }
		}

		/// <summary>
		/// Boolean which is set to true if RadErgoCfgTrkBtnListID_A21166 field has any difference in the compare operation.
		/// </summary>
		public bool RadErgoCfgTrkBtnListID_A21166_HasDiffs
		{
			// This reports the field's own compare flag, separately from the section-level
			// HasDiffs.
			get { return radErgoCfgTrkBtnListID_A21166._HasDiffs; }
		}
		#endregion

		#region RadErgoCfgTrkBtnListKey_A21174

		/// <summary>
		/// Sets the value of "RadErgoCfgTrkBtnListKey_A21174" field.
		/// </summary>
		public string RadErgoCfgTrkBtnListKey_A21174Value
		{
			get { return radErgoCfgTrkBtnListKey_A21174.Value; }
			set
			{
				// Empty or whitespace-only input is ignored, and the field keeps its previous key.
				// The trimmed text is only tested; the untrimmed value is what gets stored. A null
				// value throws from Trim before the test runs.
				if (!string.IsNullOrEmpty(value.Trim()))
				{
                    radErgoCfgTrkBtnListKey_A21174.Value = value;
				}
			}
		}

		/// <summary>
		/// Sets/Gets the UI (visible) value of the "RadErgoCfgTrkBtnListKey_A21174" field.
		/// </summary>
		public string RadErgoCfgTrkBtnListKey_A21174_UIValue
		{
			// Unlike the Value setter, this path stores any string unchecked, including empty or
			// whitespace-only text.
			get { return radErgoCfgTrkBtnListKey_A21174.Value; }
			set { radErgoCfgTrkBtnListKey_A21174.Value = value; }
		}

		/// <summary>
		/// Gets a reference to the "RadErgoCfgTrkBtnListKey_A21174" IAcpField object.
		/// </summary>
		public AcpKeyField RadErgoCfgTrkBtnListKey_A21174
		{
			get { return radErgoCfgTrkBtnListKey_A21174; }
		}

		/// <summary>
		/// Sets/Gets the applicable value of the "RadErgoCfgTrkBtnListKey_A21174" field.
		/// </summary>
		public bool RadErgoCfgTrkBtnListKey_A21174_Applicable
		{
			get { return radErgoCfgTrkBtnListKey_A21174.Applicable; }
			set { radErgoCfgTrkBtnListKey_A21174.Applicable = value; }
		}

		/// <summary>
		/// Sets/Gets a value of the "RadErgoCfgTrkBtnListKey_A21174" field indicating it has been set to a legal value.
		/// </summary>
		public bool RadErgoCfgTrkBtnListKey_A21174_Valid
		{
			get { return radErgoCfgTrkBtnListKey_A21174.Valid; }
			set { radErgoCfgTrkBtnListKey_A21174.Valid = value; }
		}

		/// <summary>
		/// Sets/Gets a value of the "RadErgoCfgTrkBtnListKey_A21174" field indicating if it should be visible in the UI.
		/// </summary>
		public bool RadErgoCfgTrkBtnListKey_A21174_Visible
		{
			get { return radErgoCfgTrkBtnListKey_A21174.Visible; }
			set { radErgoCfgTrkBtnListKey_A21174.Visible = value; }
		}

		/// <summary>
		/// Sets/Gets a value indicating if the "RadErgoCfgTrkBtnListKey_A21174" field should be editable in the UI.
		/// </summary>
		public bool RadErgoCfgTrkBtnListKey_A21174_Editable
		{
			get { return radErgoCfgTrkBtnListKey_A21174.Editable; }
			set { radErgoCfgTrkBtnListKey_A21174.Editable = value; }
		}

		/// <summary>
		/// Gets the internationalized UI label of the "RadErgoCfgTrkBtnListKey_A21174" field.
		/// </summary>
		internal string RadErgoCfgTrkBtnListKey_A21174_UILabel
		{
			get { return radErgoCfgTrkBtnListKey_A21174.UIName; }
		}

		/// <summary>
		/// Sets/Gets the hidden static value of the "RadErgoCfgTrkBtnListKey_A21174" field.
		/// </summary>
		internal bool RadErgoCfgTrkBtnListKey_A21174_HiddenStatic
		{
			get { return radErgoCfgTrkBtnListKey_A21174.HiddenStatic; }
			set { radErgoCfgTrkBtnListKey_A21174.HiddenStatic = value; }
		}

		/// <summary>
		/// Sets/Gets the hidden dynamic value of the "RadErgoCfgTrkBtnListKey_A21174" field.
		/// </summary>
		internal bool RadErgoCfgTrkBtnListKey_A21174_HiddenDynamic
		{
			get { return radErgoCfgTrkBtnListKey_A21174.HiddenDynamic; }
			set { radErgoCfgTrkBtnListKey_A21174.HiddenDynamic = value; }
		}

		/// <summary>
		/// Boolean which is set to true if RadErgoCfgTrkBtnListKey_A21174 field has any difference in the compare operation.
		/// </summary>
		public bool RadErgoCfgTrkBtnListKey_A21174_HasDiffs
		{
			get { return radErgoCfgTrkBtnListKey_A21174._HasDiffs; }
		}
		#endregion

		#region RadErgoCfgTrkBtnListType_A21167

		/// <summary>
		/// Sets the value of "RadErgoCfgTrkBtnListType_A21167" field.
		/// </summary>
		public int RadErgoCfgTrkBtnListType_A21167Value
		{
			get { return radErgoCfgTrkBtnListType_A21167.Value; }
			set { radErgoCfgTrkBtnListType_A21167.Value = value; }
		}

		/// <summary>
		/// Sets/Gets the UI (visible) value of the "RadErgoCfgTrkBtnListType_A21167" field.
		/// </summary>
		public string RadErgoCfgTrkBtnListType_A21167_UIValue
		{
			get { return radErgoCfgTrkBtnListType_A21167.UIValue; }
			set { radErgoCfgTrkBtnListType_A21167.UIValue = value; }
		}

		/// <summary>
		/// Gets a reference to the "RadErgoCfgTrkBtnListType_A21167" IAcpField object.
		/// </summary>
		public AcpListField RadErgoCfgTrkBtnListType_A21167
		{
			get { return radErgoCfgTrkBtnListType_A21167; }
		}

		/// <summary>
		/// Sets/Gets the applicable value of the "RadErgoCfgTrkBtnListType_A21167" field.
		/// </summary>
		public bool RadErgoCfgTrkBtnListType_A21167_Applicable
		{
			get { return radErgoCfgTrkBtnListType_A21167.Applicable; }
			set { radErgoCfgTrkBtnListType_A21167.Applicable = value; }
		}

		/// <summary>
		/// Sets/Gets a value of the "RadErgoCfgTrkBtnListType_A21167" field indicating it has been set to a legal value.
		/// </summary>
		public bool RadErgoCfgTrkBtnListType_A21167_Valid
		{
			get { return radErgoCfgTrkBtnListType_A21167.Valid; }
			set { radErgoCfgTrkBtnListType_A21167.Valid = value; }
		}

		/// <summary>
		/// Sets/Gets a value of the "RadErgoCfgTrkBtnListType_A21167" field indicating if it should be visible in the UI.
		/// </summary>
		public bool RadErgoCfgTrkBtnListType_A21167_Visible
		{
			get { return radErgoCfgTrkBtnListType_A21167.Visible; }
			set { radErgoCfgTrkBtnListType_A21167.Visible = value; }
		}

		/// <summary>
		/// Sets/Gets a value indicating if the "RadErgoCfgTrkBtnListType_A21167" field should be editable in the UI.
		/// </summary>
		public bool RadErgoCfgTrkBtnListType_A21167_Editable
		{
			get { return radErgoCfgTrkBtnListType_A21167.Editable; }
			set { radErgoCfgTrkBtnListType_A21167.Editable = value; }
		}

		/// <summary>
		/// Gets the internationalized UI label of the "RadErgoCfgTrkBtnListType_A21167" field.
		/// </summary>
		internal string RadErgoCfgTrkBtnListType_A21167_UILabel
		{
			get { return radErgoCfgTrkBtnListType_A21167.UIName; }
		}

		/// <summary>
		/// Sets/Gets the hidden static value of the "RadErgoCfgTrkBtnListType_A21167" field.
		/// </summary>
		internal bool RadErgoCfgTrkBtnListType_A21167_HiddenStatic
		{
			get { return radErgoCfgTrkBtnListType_A21167.HiddenStatic; }
			set { radErgoCfgTrkBtnListType_A21167.HiddenStatic = value; }
		}

		/// <summary>
		/// Sets/Gets the hidden dynamic value of the "RadErgoCfgTrkBtnListType_A21167" field.
		/// </summary>
		internal bool RadErgoCfgTrkBtnListType_A21167_HiddenDynamic
		{
			get { return radErgoCfgTrkBtnListType_A21167.HiddenDynamic; }
			set { radErgoCfgTrkBtnListType_A21167.HiddenDynamic = value; }
		}

		/// <summary>
		/// Boolean which is set to true if RadErgoCfgTrkBtnListType_A21167 field has any difference in the compare operation.
		/// </summary>
		public bool RadErgoCfgTrkBtnListType_A21167_HasDiffs
		{
			// The type field is ignored on compare, so this flag is read directly from the field
			// rather than combined into any section result here.
			get { return radErgoCfgTrkBtnListType_A21167._HasDiffs; }
		}
		#endregion

#endregion

		#endregion
	
		#region Private Methods
		/// <summary>
		/// Gets the feature with the specified feature Id from the document.
		/// </summary>
		/// <param name="id">The Feature Id.</param>
		/// <returns>A reference to the feature in the document with the Feature Id.</returns>
		private IAcpRecordset GetFeature(int id)
		{
			// Null is returned when there is no parent recordset or no container document, so
			// callers must handle a null feature.
			IAcpRecordset feature = null;

			//ParentRecset is this feature's RecordSet (or FeatureSection)
			if (ParentRecset != null && ParentRecset.ContainerDoc != null)
			{
				feature = ParentRecset.ContainerDoc.GetFeature (id);
			}

			return feature;
		}
		#endregion
	}
}
