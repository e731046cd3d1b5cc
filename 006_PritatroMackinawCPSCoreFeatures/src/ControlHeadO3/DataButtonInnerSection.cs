/*
 * Holds the settings of one O3 data button on a control head in eight field objects: a key, a
 * name, conventional and trunking BCO lists, conventional and trunking feature lists, and
 * conventional and trunking record-reference index fields. Init builds all eight.
 * Init(List<string>) rebuilds only the fields named in a producer list, and only while a drop
 * operation is running. Both overloads end by setting the section name, Id 10212, UI name and
 * transfer order 1. PopulateReferences binds both index fields to the recordset of feature 4008,
 * SetConstraints attaches rule delegates from ControlHeadO3Constraints, and SetupDependencies
 * links the radio-wide dual-radio selection and each feature field to the fields that depend on
 * them. The rest of the class is pass-through properties over each field's value, UI value and
 * state flags.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AcpBusinessLayer;
using SeldeTro;
using System.Runtime.Serialization;
using CommonResources;
using Common;
using Pritatro.MackinawCPS.CoreFeatures.RadioWide;
using Pritatro.MackinawCPS.CoreFeatures.ActionConsolidation;
 
namespace Pritatro.MackinawCPS.CoreFeatures.ControlHeadO3
{
    /// <summary>
    /// O3 Data Button Class
    /// </summary>
    [Serializable]
	public class DataButtonInnerSection : FeatureSection
    {
	    /// <summary>
	    /// Init or Init(List&lt;string&gt;) creates each of these eight fields. The deserializing
	    /// constructor calls neither overload, so it does not create them itself.
	    /// </summary>
	    private AcpKeyField cntrlHeadO3DataButtonKey_A22590;
	    /// <summary>
	    /// Declared as the generic AcpField&lt;string&gt;, but both Init overloads assign an
	    /// AcpStringField. Its application-side and UI-side properties both read and write the same
	    /// Value.
	    /// </summary>
	    private AcpField<string> cntrlHeadO3DataButtonName_A22591;
	    /// <summary>
	    /// SetConstraints attaches no delegates to this field or to its trunking counterpart
	    /// A22596, and SetupDependencies gives neither of them any dependents.
	    /// </summary>
	    private AcpListField cntrlHeadO3ConventionalO3DataButtonBCO_A22592;
	    /// <summary>
	    /// SetupDependencies registers this field as a dependent of the radio-wide dual-radio
	    /// selection. It also registers the conventional index A41419 as a dependent of this field.
	    /// </summary>
	    private AcpListField cntrlHeadO3ConventionalO3DatatButtonFeature_A22595;
	    private AcpListField cntrlHeadO3TrunkingO3DataButtonBCO_A22596;
	    /// <summary>
	    /// SetupDependencies registers this field as a dependent of the radio-wide dual-radio
	    /// selection. It also registers the trunking index A41420 as a dependent of this field.
	    /// </summary>
	    private AcpListField cntrlHeadO3TrunkingO3DatatButtonFeature_A22597;
	    /// <summary>
	    /// Record-reference field for the conventional index. SetupDependencies registers it under
	    /// two sources: the conventional feature field A22595 and the dual-radio selection.
	    /// PopulateReferences binds it to the recordset of feature 4008.
	    /// </summary>
	    private AcpRecRefField cHO3DataButtonConvIndex_A41419;
	    /// <summary>
	    /// Trunking counterpart of A41419. It depends on the trunking feature field A22597 and on
	    /// the dual-radio selection, and it is bound to the same feature 4008 recordset.
	    /// </summary>
	    private AcpRecRefField cHO3DataButtonTrkIndex_A41420;


        /// <summary>
        /// constructor used by dropped feature
        /// </summary>
        public DataButtonInnerSection(FeatureNode parent)
            : base(parent)
        {
            // Only sections made through this constructor get freshly built fields, because the
            // deserializing constructor below does not run Init.
            Init();
        }

        /// <summary>
        /// deserializing constructor to support partial loading
        /// </summary>
        protected DataButtonInnerSection(SerializationInfo info, StreamingContext context)
            : base(info, context) { }


        /// <summary>
        /// Initializes the fields for the feature
        /// </summary>
        public override void Init()
        {
		// The key and both BCO fields use the Expert view, and the other five fields use Basic.
		// The key, name and both BCO fields get DataTransferOrder -1, while the feature and index
		// fields get 10 to 13.
		cntrlHeadO3DataButtonKey_A22590 = new AcpKeyField(this, "CntrlHeadO3DataButtonKey_A22590", AcgResources.ID_KEY, 20);
		cntrlHeadO3DataButtonKey_A22590.DifferentiatedUserView = DifferentiatedUserViewType.Expert;
		cntrlHeadO3DataButtonKey_A22590.DataTransferOrder = -1;

		// The name field takes ID_DATABUTTON_1 as its first constructor argument and 100 as its
		// last. SetConstraints later marks it as never editable.
		cntrlHeadO3DataButtonName_A22591 = new AcpStringField(AcgResources.ID_DATABUTTON_1, this, "CntrlHeadO3DataButtonName_A22591", AcgResources.ID_NAME, 100);
		cntrlHeadO3DataButtonName_A22591.DifferentiatedUserView = DifferentiatedUserViewType.Basic;
		cntrlHeadO3DataButtonName_A22591.DataTransferOrder = -1;

		// The BCO and feature lists are sparse list fields. Each one's SparseConverter is built
		// from that field's pair of index and id arrays in LOVs, and its display strings come from
		// the matching LovStrs array. Both BCO fields pass 134 as the first argument, and both
		// feature fields pass 161.
		cntrlHeadO3ConventionalO3DataButtonBCO_A22592 = new AcpSparseLOVField(134, new ConstraintHelper.SparseConverter(LOVs.indexCntrlHeadO3ConventionalO3DataButtonBCO_A22592LovStrs, LOVs.idCntrlHeadO3ConventionalO3DataButtonBCO_A22592LovStrs), this, "CntrlHeadO3ConventionalO3DataButtonBCO_A22592", AcgResources.ID_CONVENTIONALBCO, LOVs.CntrlHeadO3ConventionalO3DataButtonBCO_A22592LovStrs);
		cntrlHeadO3ConventionalO3DataButtonBCO_A22592.DifferentiatedUserView = DifferentiatedUserViewType.Expert;
		cntrlHeadO3ConventionalO3DataButtonBCO_A22592.DataTransferOrder = -1;

		// Unlike the BCO fields, the two feature fields pass an extra true argument before their
		// string list.
		cntrlHeadO3ConventionalO3DatatButtonFeature_A22595 = new AcpSparseLOVField(161, new ConstraintHelper.SparseConverter(LOVs.indexCntrlHeadO3ConventionalO3DatatButtonFeature_A22595LovStrs, LOVs.idCntrlHeadO3ConventionalO3DatatButtonFeature_A22595LovStrs), this, "CntrlHeadO3ConventionalO3DatatButtonFeature_A22595", AcgResources.ID_CONVENTIONALFEATURE, true, LOVs.CntrlHeadO3ConventionalO3DatatButtonFeature_A22595LovStrs);
		cntrlHeadO3ConventionalO3DatatButtonFeature_A22595.DifferentiatedUserView = DifferentiatedUserViewType.Basic;
		// Orders 10 and 11 put the conventional feature ahead of its index, and 12 and 13 do the
		// same for trunking. This matches the feature-to-index dependencies registered in
		// SetupDependencies.
		cntrlHeadO3ConventionalO3DatatButtonFeature_A22595.DataTransferOrder = 10;

		cntrlHeadO3TrunkingO3DataButtonBCO_A22596 = new AcpSparseLOVField(134, new ConstraintHelper.SparseConverter(LOVs.indexCntrlHeadO3TrunkingO3DataButtonBCO_A22596LovStrs, LOVs.idCntrlHeadO3TrunkingO3DataButtonBCO_A22596LovStrs), this, "CntrlHeadO3TrunkingO3DataButtonBCO_A22596", AcgResources.ID_TRUNKINGBCO, LOVs.CntrlHeadO3TrunkingO3DataButtonBCO_A22596LovStrs);
		cntrlHeadO3TrunkingO3DataButtonBCO_A22596.DifferentiatedUserView = DifferentiatedUserViewType.Expert;
		cntrlHeadO3TrunkingO3DataButtonBCO_A22596.DataTransferOrder = -1;

		cntrlHeadO3TrunkingO3DatatButtonFeature_A22597 = new AcpSparseLOVField(161, new ConstraintHelper.SparseConverter(LOVs.indexCntrlHeadO3TrunkingO3DatatButtonFeature_A22597LovStrs, LOVs.idCntrlHeadO3TrunkingO3DatatButtonFeature_A22597LovStrs), this, "CntrlHeadO3TrunkingO3DatatButtonFeature_A22597", AcgResources.ID_TRUNKINGFEATURE, true, LOVs.CntrlHeadO3TrunkingO3DatatButtonFeature_A22597LovStrs);
		cntrlHeadO3TrunkingO3DatatButtonFeature_A22597.DifferentiatedUserView = DifferentiatedUserViewType.Basic;
		cntrlHeadO3TrunkingO3DatatButtonFeature_A22597.DataTransferOrder = 12;

		// Each index field starts with one option, the ID_UNASSIGNED label given with the value 0.
		// The field gets no recordset here; that only happens in PopulateReferences.
		cHO3DataButtonConvIndex_A41419 = new AcpRecRefField(this, "CHO3DataButtonConvIndex_A41419", AcgResources.ID_CONVENTIONALINDEX, new string[] {AcgResources.ID_UNASSIGNED}, new int[] { 0 }, true, false);
		cHO3DataButtonConvIndex_A41419.DifferentiatedUserView = DifferentiatedUserViewType.Basic;
		cHO3DataButtonConvIndex_A41419.DataTransferOrder = 11;

		cHO3DataButtonTrkIndex_A41420 = new AcpRecRefField(this, "CHO3DataButtonTrkIndex_A41420", AcgResources.ID_TRUNKINGINDEX, new string[] {AcgResources.ID_UNASSIGNED}, new int[] { 0 }, true, false);
		cHO3DataButtonTrkIndex_A41420.DifferentiatedUserView = DifferentiatedUserViewType.Basic;
		cHO3DataButtonTrkIndex_A41420.DataTransferOrder = 13;


		   // The same four section-level settings are repeated at the end of Init(List<string>),
		   // so a change here must be made there too.
		   this.FeatureSectionName = "O3 Data Button";
		   this.Id = 10212;
		   this.UIName = AcgResources.ID_O3DATABUTTON;
           this.DataTransferOrder = 1;
        }

        /// <summary>
        /// Initializes the fields for the feature based on the suppliedList
        /// Should be called by the DropOperation
        /// </summary>
        public override void Init(List<string> producerFields)
        {
            // Fields are rebuilt only when a drop is running and a list was supplied. Otherwise no
            // field is touched, but the section settings at the end are still applied. For
            // example, during a drop where producerFields holds only
            // "CntrlHeadO3DataButtonName_A22591", the name field is recreated and the other seven
            // keep their current references.
            if (AppInfoManager.DropOperation && producerFields != null)
            {

		// Each check is an exact, case-sensitive List.Contains match on the persisted field name.
		// Each block repeats the construction from Init, so a change to a field's setup must be
		// made in both methods.
		if (producerFields.Contains("CntrlHeadO3DataButtonKey_A22590"))
		{
		    	cntrlHeadO3DataButtonKey_A22590 = new AcpKeyField(this, "CntrlHeadO3DataButtonKey_A22590", AcgResources.ID_KEY, 20);
		        cntrlHeadO3DataButtonKey_A22590.DifferentiatedUserView = DifferentiatedUserViewType.Expert;
		        cntrlHeadO3DataButtonKey_A22590.DataTransferOrder = -1;
		}

		if (producerFields.Contains("CntrlHeadO3DataButtonName_A22591"))
		{
		    	cntrlHeadO3DataButtonName_A22591 = new AcpStringField(AcgResources.ID_DATABUTTON_1, this, "CntrlHeadO3DataButtonName_A22591", AcgResources.ID_NAME, 100);
		        cntrlHeadO3DataButtonName_A22591.DifferentiatedUserView = DifferentiatedUserViewType.Basic;
		        cntrlHeadO3DataButtonName_A22591.DataTransferOrder = -1;
		}

		if (producerFields.Contains("CntrlHeadO3ConventionalO3DataButtonBCO_A22592"))
		{
		    	cntrlHeadO3ConventionalO3DataButtonBCO_A22592 = new AcpSparseLOVField(134, new ConstraintHelper.SparseConverter(LOVs.indexCntrlHeadO3ConventionalO3DataButtonBCO_A22592LovStrs, LOVs.idCntrlHeadO3ConventionalO3DataButtonBCO_A22592LovStrs), this, "CntrlHeadO3ConventionalO3DataButtonBCO_A22592", AcgResources.ID_CONVENTIONALBCO, LOVs.CntrlHeadO3ConventionalO3DataButtonBCO_A22592LovStrs);
		        cntrlHeadO3ConventionalO3DataButtonBCO_A22592.DifferentiatedUserView = DifferentiatedUserViewType.Expert;
		        cntrlHeadO3ConventionalO3DataButtonBCO_A22592.DataTransferOrder = -1;
		}

		if (producerFields.Contains("CntrlHeadO3ConventionalO3DatatButtonFeature_A22595"))
		{
		    	cntrlHeadO3ConventionalO3DatatButtonFeature_A22595 = new AcpSparseLOVField(161, new ConstraintHelper.SparseConverter(LOVs.indexCntrlHeadO3ConventionalO3DatatButtonFeature_A22595LovStrs, LOVs.idCntrlHeadO3ConventionalO3DatatButtonFeature_A22595LovStrs), this, "CntrlHeadO3ConventionalO3DatatButtonFeature_A22595", AcgResources.ID_CONVENTIONALFEATURE, true, LOVs.CntrlHeadO3ConventionalO3DatatButtonFeature_A22595LovStrs);
		        cntrlHeadO3ConventionalO3DatatButtonFeature_A22595.DifferentiatedUserView = DifferentiatedUserViewType.Basic;
		        cntrlHeadO3ConventionalO3DatatButtonFeature_A22595.DataTransferOrder = 10;
		}

		if (producerFields.Contains("CntrlHeadO3TrunkingO3DataButtonBCO_A22596"))
		{
		    	cntrlHeadO3TrunkingO3DataButtonBCO_A22596 = new AcpSparseLOVField(134, new ConstraintHelper.SparseConverter(LOVs.indexCntrlHeadO3TrunkingO3DataButtonBCO_A22596LovStrs, LOVs.idCntrlHeadO3TrunkingO3DataButtonBCO_A22596LovStrs), this, "CntrlHeadO3TrunkingO3DataButtonBCO_A22596", AcgResources.ID_TRUNKINGBCO, LOVs.CntrlHeadO3TrunkingO3DataButtonBCO_A22596LovStrs);
		        cntrlHeadO3TrunkingO3DataButtonBCO_A22596.DifferentiatedUserView = DifferentiatedUserViewType.Expert;
		        cntrlHeadO3TrunkingO3DataButtonBCO_A22596.DataTransferOrder = -1;
		}

		if (producerFields.Contains("CntrlHeadO3TrunkingO3DatatButtonFeature_A22597"))
		{
		    	cntrlHeadO3TrunkingO3DatatButtonFeature_A22597 = new AcpSparseLOVField(161, new ConstraintHelper.SparseConverter(LOVs.indexCntrlHeadO3TrunkingO3DatatButtonFeature_A22597LovStrs, LOVs.idCntrlHeadO3TrunkingO3DatatButtonFeature_A22597LovStrs), this, "CntrlHeadO3TrunkingO3DatatButtonFeature_A22597", AcgResources.ID_TRUNKINGFEATURE, true, LOVs.CntrlHeadO3TrunkingO3DatatButtonFeature_A22597LovStrs);
		        cntrlHeadO3TrunkingO3DatatButtonFeature_A22597.DifferentiatedUserView = DifferentiatedUserViewType.Basic;
		        cntrlHeadO3TrunkingO3DatatButtonFeature_A22597.DataTransferOrder = 12;
		}

		// An index field recreated here has no recordset until PopulateReferences runs for it.
		if (producerFields.Contains("CHO3DataButtonConvIndex_A41419"))
		{
		    	cHO3DataButtonConvIndex_A41419 = new AcpRecRefField(this, "CHO3DataButtonConvIndex_A41419", AcgResources.ID_CONVENTIONALINDEX, new string[] {AcgResources.ID_UNASSIGNED}, new int[] { 0 }, true, false);
		        cHO3DataButtonConvIndex_A41419.DifferentiatedUserView = DifferentiatedUserViewType.Basic;
		        cHO3DataButtonConvIndex_A41419.DataTransferOrder = 11;
		}

		if (producerFields.Contains("CHO3DataButtonTrkIndex_A41420"))
		{
		    	cHO3DataButtonTrkIndex_A41420 = new AcpRecRefField(this, "CHO3DataButtonTrkIndex_A41420", AcgResources.ID_TRUNKINGINDEX, new string[] {AcgResources.ID_UNASSIGNED}, new int[] { 0 }, true, false);
		        cHO3DataButtonTrkIndex_A41420.DifferentiatedUserView = DifferentiatedUserViewType.Basic;
		        cHO3DataButtonTrkIndex_A41420.DataTransferOrder = 13;
		}
            }


		   // These lines run even when no field was rebuilt, so the section name, Id, UI name and
		   // transfer order are set on every call.
		   this.FeatureSectionName = "O3 Data Button";
		   this.Id = 10212;
		   this.UIName = AcgResources.ID_O3DATABUTTON;
           this.DataTransferOrder = 1;

        }

		  /// <summary>
        /// This method is used to set recset reference for the reference fields. This method need not be
        /// called seperately by the clients as it is called within the InitReferences method
        /// </summary>
        public override void PopulateReferences()
        {
            
		// Both index fields are bound to the same recordset, the one for feature 4008. GetFeature
		// returns null when the parent recordset or its container document is absent, and that
		// null is what SetRecset then receives.
		cHO3DataButtonConvIndex_A41419.SetRecset(GetFeature(4008));
		cHO3DataButtonTrkIndex_A41420.SetRecset(GetFeature(4008));
        }


		/// <summary>
        /// This function is to be called to do unrgister referenced fields dependency.
        /// </summary>
        public override void DropReferences()
        {
            
            
        }

        /// <summary>
        /// This function is to be called to set up the field constraints
        /// </summary>
        public override void SetConstraints()
        {

		
		       // The name gets only an editability rule. It has no applicability, validity or
		       // value-setter delegate.
		       cntrlHeadO3DataButtonName_A22591.IsEditable = AcpConstraints.AcpAlwaysNonEditable;
		
		       // Both feature fields share the applicability rule
		       // ConStandaloneRadioSystemEnableApp. Each has its own validity check and value
		       // setter for its mode.
		       cntrlHeadO3ConventionalO3DatatButtonFeature_A22595.IsApplicable = ControlHeadO3Constraints.ConStandaloneRadioSystemEnableApp;
		       cntrlHeadO3ConventionalO3DatatButtonFeature_A22595.IsIndexValid = ControlHeadO3Constraints.conDataBtnConvFeatureValid;
		       cntrlHeadO3ConventionalO3DatatButtonFeature_A22595.ValueSetter = ControlHeadO3Constraints.ConSyncCnvDataBtnFeature;
		
		       cntrlHeadO3TrunkingO3DatatButtonFeature_A22597.IsApplicable = ControlHeadO3Constraints.ConStandaloneRadioSystemEnableApp;
		       cntrlHeadO3TrunkingO3DatatButtonFeature_A22597.IsIndexValid = ControlHeadO3Constraints.conDataBtnTrkFeatureValid;
		       cntrlHeadO3TrunkingO3DatatButtonFeature_A22597.ValueSetter = ControlHeadO3Constraints.ConSyncTrkDataBtnFeature;
		
		       // The index fields have separate applicability and value-setter rules per mode but
		       // share one validity check, ConDataButtonIndexValid. The key and both BCO fields
		       // get no constraints in this method.
		       cHO3DataButtonConvIndex_A41419.IsApplicable = ControlHeadO3Constraints.ConO3DataButtonConvIndexApplicable;
		       cHO3DataButtonConvIndex_A41419.IsIndexValid = ControlHeadO3Constraints.ConDataButtonIndexValid;
		       cHO3DataButtonConvIndex_A41419.ValueSetter = ControlHeadO3Constraints.ConValueSetIfDataCnvIndexChanged;
		
		       cHO3DataButtonTrkIndex_A41420.IsApplicable = ControlHeadO3Constraints.ConO3DataButtonTrkIndexApplicable;
		       cHO3DataButtonTrkIndex_A41420.IsIndexValid = ControlHeadO3Constraints.ConDataButtonIndexValid;
		       cHO3DataButtonTrkIndex_A41420.ValueSetter = ControlHeadO3Constraints.ConValueSetIfDataTrkIndexChanged;
        }

        /// <summary>
        /// This method is used to set the external sections to be included in the
        /// project tree on opening the feature. This method need not be
        /// called seperately by the clients as it is called within the initSectionInclusions method
        /// </summary>
        public override void SetupDependencies()
        {
		    
		    (RefRadioWide.DualRadio.RadWideDualRadioSelection_A42236).AddDependentObject(cntrlHeadO3ConventionalO3DatatButtonFeature_A22595);		    
		    (RefRadioWide.DualRadio.RadWideDualRadioSelection_A42236).AddDependentObject(cntrlHeadO3TrunkingO3DatatButtonFeature_A22597);		    
		    (cntrlHeadO3ConventionalO3DatatButtonFeature_A22595).AddDependentObject(cHO3DataButtonConvIndex_A41419);		    
		    (RefRadioWide.DualRadio.RadWideDualRadioSelection_A42236).AddDependentObject(cHO3DataButtonConvIndex_A41419);		    
		    (cntrlHeadO3TrunkingO3DatatButtonFeature_A22597).AddDependentObject(cHO3DataButtonTrkIndex_A41420);		    
		    (RefRadioWide.DualRadio.RadWideDualRadioSelection_A42236).AddDependentObject(cHO3DataButtonTrkIndex_A41420);
        }
        #region properties

	#region A41419 CHO3DataButtonConvIndex referenced node
	/// <summary>
	/// Returns the node the conventional index currently refers to. The as cast gives null when
	/// there is no referenced node or when it is not an ActionConsolidation.
	/// </summary>
	public ActionConsolidation.ActionConsolidation ActionConsolidationForCHO3DataButtonConvIndex_A41419 {
	 get {
	   return cHO3DataButtonConvIndex_A41419.ReferencedNode as ActionConsolidation.ActionConsolidation;
	 }
	}
	#endregion
	#region A41420 CHO3DataButtonTrkIndex referenced node
	/// <summary>
	/// Same lookup as the conventional one, through the trunking index field. It is null under the
	/// same two conditions.
	/// </summary>
	public ActionConsolidation.ActionConsolidation ActionConsolidationForCHO3DataButtonTrkIndex_A41420 {
	 get {
	   return cHO3DataButtonTrkIndex_A41420.ReferencedNode as ActionConsolidation.ActionConsolidation;
	 }
	}
	#endregion
	
		/// <summary>
        /// This operation indicates if any of the model changes have been delivered to the section. 
        /// </summary>
        public bool HasDiffs
        {
            get
            {
                // Reads the section-level _HasDiffs inherited from the base type. Each field also
                // keeps its own _HasDiffs, which the per-field HasDiffs properties below expose.
                return _HasDiffs;
            }
        }
		
	#region A22590 CntrlHeadO3DataButtonKey
		
			/// <summary>
			/// This property sets application-side value for CntrlHeadO3DataButtonKey
			/// </summary>			
			public string CntrlHeadO3DataButtonKey_A22590Value
			{
				set
				{
					// A null value throws a NullReferenceException at Trim before the check runs.
					// Empty or whitespace-only input is ignored and the previous key stays.
					// Non-blank input is stored untrimmed, so " K1 " keeps its spaces.
					if (!string.IsNullOrEmpty(value.Trim()))
					{
					    cntrlHeadO3DataButtonKey_A22590.Value = value;
					}
				}
				get
				{
					return cntrlHeadO3DataButtonKey_A22590.Value ;
				}
			}

			/// <summary>
			/// This property sets UI-side value for CntrlHeadO3DataButtonKey
			/// </summary>			
			public string CntrlHeadO3DataButtonKey_A22590_UIValue
			{
				set
				{
					// Unlike the application-side setter, this one writes every value straight to
					// the field, including empty or whitespace-only strings, and it has no null
					// check.
					cntrlHeadO3DataButtonKey_A22590.Value = value;
				}
				get
				{
					return cntrlHeadO3DataButtonKey_A22590.Value;
				}
			}
			/// <summary>
			/// Gets the underlying field instance for the CntrlHeadO3DataButtonKey_A22590 Property.
			/// </summary>
			/// <value>The CntrlHeadO3DataButtonKey_A22590.</value>
			public AcpKeyField CntrlHeadO3DataButtonKey_A22590 { get { return cntrlHeadO3DataButtonKey_A22590;}}

			
	/// <summary>
	/// In each region, the Applicable, Valid, Visible and Editable wrappers only forward to the
	/// same-named flags on the field and add no checks of their own.
	/// </summary>
	public bool CntrlHeadO3DataButtonKey_A22590_Applicable
	{
		set
		{
			cntrlHeadO3DataButtonKey_A22590.Applicable = value;
		}
		get
		{
			return cntrlHeadO3DataButtonKey_A22590.Applicable;
		}
	}

	public bool CntrlHeadO3DataButtonKey_A22590_Valid
	{
		set
		{
			cntrlHeadO3DataButtonKey_A22590.Valid = value;
		}
		get
		{
			return cntrlHeadO3DataButtonKey_A22590.Valid;
		}
	}
	public bool CntrlHeadO3DataButtonKey_A22590_Visible
	{
		set
		{
			cntrlHeadO3DataButtonKey_A22590.Visible = value;
		}
		get
		{
			return cntrlHeadO3DataButtonKey_A22590.Visible;
		}
	}
	public bool CntrlHeadO3DataButtonKey_A22590_Editable
	{
		set
		{
			cntrlHeadO3DataButtonKey_A22590.Editable = value;
		}
		get
		{
			return cntrlHeadO3DataButtonKey_A22590.Editable;
		}
	}
	

	/// <summary>
	/// The label and the two hidden flags are internal, so only code in the same assembly can read
	/// the label or change static and dynamic hiding.
	/// </summary>
	internal string CntrlHeadO3DataButtonKey_A22590_UILabel
	{
		get
		{
		  return cntrlHeadO3DataButtonKey_A22590.UIName;
		}
	}
	internal bool CntrlHeadO3DataButtonKey_A22590_HiddenStatic
	{
		set
		{
			cntrlHeadO3DataButtonKey_A22590.HiddenStatic = value;
		}
		get
		{
			return cntrlHeadO3DataButtonKey_A22590.HiddenStatic;
		}
	}
	internal bool CntrlHeadO3DataButtonKey_A22590_HiddenDynamic
	{
		set
		{
			cntrlHeadO3DataButtonKey_A22590.HiddenDynamic = value;
		}
		get
		{
			return cntrlHeadO3DataButtonKey_A22590.HiddenDynamic;
		}
	}	
		/// <summary>
        /// This operation indicates if any of the model changes have been delivered to the field. 
        /// </summary>
        public bool CntrlHeadO3DataButtonKey_A22590_HasDiffs
        {
            get
            {
                // Reads this field's own _HasDiffs, separate from the section-level flag.
                return cntrlHeadO3DataButtonKey_A22590._HasDiffs;
            }
        }
	#endregion

	#region A22591 CntrlHeadO3DataButtonName
		
			/// <summary>
			/// This property sets application-side value for CntrlHeadO3DataButtonName
			/// </summary>			
			public string CntrlHeadO3DataButtonName_A22591Value
			{
				set
				{
					// There is no blank check here, unlike the key's application-side setter. The
					// name's application and UI setters both write the same Value.
					cntrlHeadO3DataButtonName_A22591.Value = value;
				}
				get
				{
					return cntrlHeadO3DataButtonName_A22591.Value ;
				}
			}
			/// <summary>
			/// Gets the underlying field instance for the CntrlHeadO3DataButtonName_A22591 Property.
			/// </summary>
			/// <value>The CntrlHeadO3DataButtonName_A22591.</value>
			public AcpField<string> CntrlHeadO3DataButtonName_A22591 { get { return cntrlHeadO3DataButtonName_A22591;}}

			/// <summary>
			/// This property sets UI-side value for CntrlHeadO3DataButtonName
			/// </summary>			
			public string CntrlHeadO3DataButtonName_A22591_UIValue
			{
				set
				{
					cntrlHeadO3DataButtonName_A22591.Value = value;
				}
				get
				{
					return cntrlHeadO3DataButtonName_A22591.Value;
				}
			}
			
	public bool CntrlHeadO3DataButtonName_A22591_Applicable
	{
		set
		{
			cntrlHeadO3DataButtonName_A22591.Applicable = value;
		}
		get
		{
			return cntrlHeadO3DataButtonName_A22591.Applicable;
		}
	}

	public bool CntrlHeadO3DataButtonName_A22591_Valid
	{
		set
		{
			cntrlHeadO3DataButtonName_A22591.Valid = value;
		}
		get
		{
			return cntrlHeadO3DataButtonName_A22591.Valid;
		}
	}
	public bool CntrlHeadO3DataButtonName_A22591_Visible
	{
		set
		{
			cntrlHeadO3DataButtonName_A22591.Visible = value;
		}
		get
		{
			return cntrlHeadO3DataButtonName_A22591.Visible;
		}
	}
	public bool CntrlHeadO3DataButtonName_A22591_Editable
	{
		set
		{
			cntrlHeadO3DataButtonName_A22591.Editable = value;
		}
		get
		{
			return cntrlHeadO3DataButtonName_A22591.Editable;
		}
	}
	

	internal string CntrlHeadO3DataButtonName_A22591_UILabel
	{
		get
		{
		  return cntrlHeadO3DataButtonName_A22591.UIName;
		}
	}
	internal bool CntrlHeadO3DataButtonName_A22591_HiddenStatic
	{
		set
		{
			cntrlHeadO3DataButtonName_A22591.HiddenStatic = value;
		}
		get
		{
			return cntrlHeadO3DataButtonName_A22591.HiddenStatic;
		}
	}
	internal bool CntrlHeadO3DataButtonName_A22591_HiddenDynamic
	{
		set
		{
			cntrlHeadO3DataButtonName_A22591.HiddenDynamic = value;
		}
		get
		{
			return cntrlHeadO3DataButtonName_A22591.HiddenDynamic;
		}
	}	
		/// <summary>
        /// This operation indicates if any of the model changes have been delivered to the field. 
        /// </summary>
        public bool CntrlHeadO3DataButtonName_A22591_HasDiffs
        {
            get
            {
                return cntrlHeadO3DataButtonName_A22591._HasDiffs;
            }
        }
	#endregion

	#region A22592 CntrlHeadO3ConventionalO3DataButtonBCO
		
			/// <summary>
			/// This property sets application-side value for CntrlHeadO3ConventionalO3DataButtonBCO
			/// </summary>			
			public int CntrlHeadO3ConventionalO3DataButtonBCO_A22592Value
			{
				set
				{
						// For list fields, the application side goes through the field's int Value
						// and the UI side through its string UIValue. Callers pick the property
						// that matches the form of the data they hold.
						cntrlHeadO3ConventionalO3DataButtonBCO_A22592.Value = value;
				}
				get
				{
					return cntrlHeadO3ConventionalO3DataButtonBCO_A22592.Value ;
				}
			}

			/// <summary>
			/// This property sets UI-side value for CntrlHeadO3ConventionalO3DataButtonBCO
			/// </summary>			
			public string CntrlHeadO3ConventionalO3DataButtonBCO_A22592_UIValue
			{
				set
				{
						cntrlHeadO3ConventionalO3DataButtonBCO_A22592.UIValue = value;
				}
				get
				{
					return cntrlHeadO3ConventionalO3DataButtonBCO_A22592.UIValue;
				}
			}
			/// <summary>
			/// Gets the underlying field instance for the CntrlHeadO3ConventionalO3DataButtonBCO_A22592 Property.
			/// </summary>
			/// <value>The CntrlHeadO3ConventionalO3DataButtonBCO_A22592.</value>
			public AcpListField CntrlHeadO3ConventionalO3DataButtonBCO_A22592 { get { return cntrlHeadO3ConventionalO3DataButtonBCO_A22592;}}

			
	public bool CntrlHeadO3ConventionalO3DataButtonBCO_A22592_Applicable
	{
		set
		{
			cntrlHeadO3ConventionalO3DataButtonBCO_A22592.Applicable = value;
		}
		get
		{
			return cntrlHeadO3ConventionalO3DataButtonBCO_A22592.Applicable;
		}
	}

	public bool CntrlHeadO3ConventionalO3DataButtonBCO_A22592_Valid
	{
		set
		{
			cntrlHeadO3ConventionalO3DataButtonBCO_A22592.Valid = value;
		}
		get
		{
			return cntrlHeadO3ConventionalO3DataButtonBCO_A22592.Valid;
		}
	}
	public bool CntrlHeadO3ConventionalO3DataButtonBCO_A22592_Visible
	{
		set
		{
			cntrlHeadO3ConventionalO3DataButtonBCO_A22592.Visible = value;
		}
		get
		{
			return cntrlHeadO3ConventionalO3DataButtonBCO_A22592.Visible;
		}
	}
	public bool CntrlHeadO3ConventionalO3DataButtonBCO_A22592_Editable
	{
		set
		{
			cntrlHeadO3ConventionalO3DataButtonBCO_A22592.Editable = value;
		}
		get
		{
			return cntrlHeadO3ConventionalO3DataButtonBCO_A22592.Editable;
		}
	}
	

	internal string CntrlHeadO3ConventionalO3DataButtonBCO_A22592_UILabel
	{
		get
		{
		  return cntrlHeadO3ConventionalO3DataButtonBCO_A22592.UIName;
		}
	}
	internal bool CntrlHeadO3ConventionalO3DataButtonBCO_A22592_HiddenStatic
	{
		set
		{
			cntrlHeadO3ConventionalO3DataButtonBCO_A22592.HiddenStatic = value;
		}
		get
		{
			return cntrlHeadO3ConventionalO3DataButtonBCO_A22592.HiddenStatic;
		}
	}
	internal bool CntrlHeadO3ConventionalO3DataButtonBCO_A22592_HiddenDynamic
	{
		set
		{
			cntrlHeadO3ConventionalO3DataButtonBCO_A22592.HiddenDynamic = value;
		}
		get
		{
			return cntrlHeadO3ConventionalO3DataButtonBCO_A22592.HiddenDynamic;
		}
	}	
		/// <summary>
        /// This operation indicates if any of the model changes have been delivered to the field. 
        /// </summary>
        public bool CntrlHeadO3ConventionalO3DataButtonBCO_A22592_HasDiffs
        {
            get
            {
                return cntrlHeadO3ConventionalO3DataButtonBCO_A22592._HasDiffs;
            }
        }
	#endregion

	#region A22595 CntrlHeadO3ConventionalO3DatatButtonFeature
		
			/// <summary>
			/// This property sets application-side value for CntrlHeadO3ConventionalO3DatatButtonFeature
			/// </summary>			
			public int CntrlHeadO3ConventionalO3DatatButtonFeature_A22595Value
			{
				// The conventional feature field has A41419 registered as its dependent in
				// SetupDependencies. It also carries the ConSyncCnvDataBtnFeature value setter
				// attached in SetConstraints.
				set
				{
						cntrlHeadO3ConventionalO3DatatButtonFeature_A22595.Value = value;
				}
				get
				{
					return cntrlHeadO3ConventionalO3DatatButtonFeature_A22595.Value ;
				}
			}

			/// <summary>
			/// This property sets UI-side value for CntrlHeadO3ConventionalO3DatatButtonFeature
			/// </summary>			
			public string CntrlHeadO3ConventionalO3DatatButtonFeature_A22595_UIValue
			{
				set
				{
						cntrlHeadO3ConventionalO3DatatButtonFeature_A22595.UIValue = value;
				}
				get
				{
					return cntrlHeadO3ConventionalO3DatatButtonFeature_A22595.UIValue;
				}
			}
			/// <summary>
			/// Gets the underlying field instance for the CntrlHeadO3ConventionalO3DatatButtonFeature_A22595 Property.
			/// </summary>
			/// <value>The CntrlHeadO3ConventionalO3DatatButtonFeature_A22595.</value>
			public AcpListField CntrlHeadO3ConventionalO3DatatButtonFeature_A22595 { get { return cntrlHeadO3ConventionalO3DatatButtonFeature_A22595;}}

			
	public bool CntrlHeadO3ConventionalO3DatatButtonFeature_A22595_Applicable
	{
		set
		{
			cntrlHeadO3ConventionalO3DatatButtonFeature_A22595.Applicable = value;
		}
		get
		{
			return cntrlHeadO3ConventionalO3DatatButtonFeature_A22595.Applicable;
		}
	}

	public bool CntrlHeadO3ConventionalO3DatatButtonFeature_A22595_Valid
	{
		set
		{
			cntrlHeadO3ConventionalO3DatatButtonFeature_A22595.Valid = value;
		}
		get
		{
			return cntrlHeadO3ConventionalO3DatatButtonFeature_A22595.Valid;
		}
	}
	public bool CntrlHeadO3ConventionalO3DatatButtonFeature_A22595_Visible
	{
		set
		{
			cntrlHeadO3ConventionalO3DatatButtonFeature_A22595.Visible = value;
		}
		get
		{
			return cntrlHeadO3ConventionalO3DatatButtonFeature_A22595.Visible;
		}
	}
	public bool CntrlHeadO3ConventionalO3DatatButtonFeature_A22595_Editable
	{
		set
		{
			cntrlHeadO3ConventionalO3DatatButtonFeature_A22595.Editable = value;
		}
		get
		{
			return cntrlHeadO3ConventionalO3DatatButtonFeature_A22595.Editable;
		}
	}
	

	internal string CntrlHeadO3ConventionalO3DatatButtonFeature_A22595_UILabel
	{
		get
		{
		  return cntrlHeadO3ConventionalO3DatatButtonFeature_A22595.UIName;
		}
	}
	internal bool CntrlHeadO3ConventionalO3DatatButtonFeature_A22595_HiddenStatic
	{
		set
		{
			cntrlHeadO3ConventionalO3DatatButtonFeature_A22595.HiddenStatic = value;
		}
		get
		{
			return cntrlHeadO3ConventionalO3DatatButtonFeature_A22595.HiddenStatic;
		}
	}
	internal bool CntrlHeadO3ConventionalO3DatatButtonFeature_A22595_HiddenDynamic
	{
		set
		{
			cntrlHeadO3ConventionalO3DatatButtonFeature_A22595.HiddenDynamic = value;
		}
		get
		{
			return cntrlHeadO3ConventionalO3DatatButtonFeature_A22595.HiddenDynamic;
		}
	}	
		/// <summary>
        /// This operation indicates if any of the model changes have been delivered to the field. 
        /// </summary>
        public bool CntrlHeadO3ConventionalO3DatatButtonFeature_A22595_HasDiffs
        {
            get
            {
                return cntrlHeadO3ConventionalO3DatatButtonFeature_A22595._HasDiffs;
            }
        }
	#endregion

	#region A22596 CntrlHeadO3TrunkingO3DataButtonBCO
		
			/// <summary>
			/// This property sets application-side value for CntrlHeadO3TrunkingO3DataButtonBCO
			/// </summary>			
			public int CntrlHeadO3TrunkingO3DataButtonBCO_A22596Value
			{
				set
				{
						// Like the conventional BCO, this field has no constraints or dependents
						// in this class, so these wrappers are its only touch points here.
						cntrlHeadO3TrunkingO3DataButtonBCO_A22596.Value = value;
				}
				get
				{
					return cntrlHeadO3TrunkingO3DataButtonBCO_A22596.Value ;
				}
			}

			/// <summary>
			/// This property sets UI-side value for CntrlHeadO3TrunkingO3DataButtonBCO
			/// </summary>			
			public string CntrlHeadO3TrunkingO3DataButtonBCO_A22596_UIValue
			{
				set
				{
						cntrlHeadO3TrunkingO3DataButtonBCO_A22596.UIValue = value;
				}
				get
				{
					return cntrlHeadO3TrunkingO3DataButtonBCO_A22596.UIValue;
				}
			}
			/// <summary>
			/// Gets the underlying field instance for the CntrlHeadO3TrunkingO3DataButtonBCO_A22596 Property.
			/// </summary>
			/// <value>The CntrlHeadO3TrunkingO3DataButtonBCO_A22596.</value>
			public AcpListField CntrlHeadO3TrunkingO3DataButtonBCO_A22596 { get { return cntrlHeadO3TrunkingO3DataButtonBCO_A22596;}}

			
	public bool CntrlHeadO3TrunkingO3DataButtonBCO_A22596_Applicable
	{
		set
		{
			cntrlHeadO3TrunkingO3DataButtonBCO_A22596.Applicable = value;
		}
		get
		{
			return cntrlHeadO3TrunkingO3DataButtonBCO_A22596.Applicable;
		}
	}

	public bool CntrlHeadO3TrunkingO3DataButtonBCO_A22596_Valid
	{
		set
		{
			cntrlHeadO3TrunkingO3DataButtonBCO_A22596.Valid = value;
		}
		get
		{
			return cntrlHeadO3TrunkingO3DataButtonBCO_A22596.Valid;
		}
	}
	public bool CntrlHeadO3TrunkingO3DataButtonBCO_A22596_Visible
	{
		set
		{
			cntrlHeadO3TrunkingO3DataButtonBCO_A22596.Visible = value;
		}
		get
		{
			return cntrlHeadO3TrunkingO3DataButtonBCO_A22596.Visible;
		}
	}
	public bool CntrlHeadO3TrunkingO3DataButtonBCO_A22596_Editable
	{
		set
		{
			cntrlHeadO3TrunkingO3DataButtonBCO_A22596.Editable = value;
		}
		get
		{
			return cntrlHeadO3TrunkingO3DataButtonBCO_A22596.Editable;
		}
	}
	

	internal string CntrlHeadO3TrunkingO3DataButtonBCO_A22596_UILabel
	{
		get
		{
		  return cntrlHeadO3TrunkingO3DataButtonBCO_A22596.UIName;
		}
	}
	internal bool CntrlHeadO3TrunkingO3DataButtonBCO_A22596_HiddenStatic
	{
		set
		{
			cntrlHeadO3TrunkingO3DataButtonBCO_A22596.HiddenStatic = value;
		}
		get
		{
			return cntrlHeadO3TrunkingO3DataButtonBCO_A22596.HiddenStatic;
		}
	}
	internal bool CntrlHeadO3TrunkingO3DataButtonBCO_A22596_HiddenDynamic
	{
		set
		{
			cntrlHeadO3TrunkingO3DataButtonBCO_A22596.HiddenDynamic = value;
		}
		get
		{
			return cntrlHeadO3TrunkingO3DataButtonBCO_A22596.HiddenDynamic;
		}
	}	
		/// <summary>
        /// This operation indicates if any of the model changes have been delivered to the field. 
        /// </summary>
        public bool CntrlHeadO3TrunkingO3DataButtonBCO_A22596_HasDiffs
        {
            get
            {
                return cntrlHeadO3TrunkingO3DataButtonBCO_A22596._HasDiffs;
            }
        }
	#endregion

	#region A22597 CntrlHeadO3TrunkingO3DatatButtonFeature
		
			/// <summary>
			/// This property sets application-side value for CntrlHeadO3TrunkingO3DatatButtonFeature
			/// </summary>			
			public int CntrlHeadO3TrunkingO3DatatButtonFeature_A22597Value
			{
				set
				{
						// The trunking feature field has A41420 registered as its dependent and
						// carries the ConSyncTrkDataBtnFeature value setter from SetConstraints.
						cntrlHeadO3TrunkingO3DatatButtonFeature_A22597.Value = value;
				}
				get
				{
					return cntrlHeadO3TrunkingO3DatatButtonFeature_A22597.Value ;
				}
			}

			/// <summary>
			/// This property sets UI-side value for CntrlHeadO3TrunkingO3DatatButtonFeature
			/// </summary>			
			public string CntrlHeadO3TrunkingO3DatatButtonFeature_A22597_UIValue
			{
				set
				{
						cntrlHeadO3TrunkingO3DatatButtonFeature_A22597.UIValue = value;
				}
				get
				{
					return cntrlHeadO3TrunkingO3DatatButtonFeature_A22597.UIValue;
				}
			}
			/// <summary>
			/// Gets the underlying field instance for the CntrlHeadO3TrunkingO3DatatButtonFeature_A22597 Property.
			/// </summary>
			/// <value>The CntrlHeadO3TrunkingO3DatatButtonFeature_A22597.</value>
			public AcpListField CntrlHeadO3TrunkingO3DatatButtonFeature_A22597 { get { return cntrlHeadO3TrunkingO3DatatButtonFeature_A22597;}}

			
	public bool CntrlHeadO3TrunkingO3DatatButtonFeature_A22597_Applicable
	{
		set
		{
			cntrlHeadO3TrunkingO3DatatButtonFeature_A22597.Applicable = value;
		}
		get
		{
			return cntrlHeadO3TrunkingO3DatatButtonFeature_A22597.Applicable;
		}
	}

	public bool CntrlHeadO3TrunkingO3DatatButtonFeature_A22597_Valid
	{
		set
		{
			cntrlHeadO3TrunkingO3DatatButtonFeature_A22597.Valid = value;
		}
		get
		{
			return cntrlHeadO3TrunkingO3DatatButtonFeature_A22597.Valid;
		}
	}
	public bool CntrlHeadO3TrunkingO3DatatButtonFeature_A22597_Visible
	{
		set
		{
			cntrlHeadO3TrunkingO3DatatButtonFeature_A22597.Visible = value;
		}
		get
		{
			return cntrlHeadO3TrunkingO3DatatButtonFeature_A22597.Visible;
		}
	}
	public bool CntrlHeadO3TrunkingO3DatatButtonFeature_A22597_Editable
	{
		set
		{
			cntrlHeadO3TrunkingO3DatatButtonFeature_A22597.Editable = value;
		}
		get
		{
			return cntrlHeadO3TrunkingO3DatatButtonFeature_A22597.Editable;
		}
	}
	

	internal string CntrlHeadO3TrunkingO3DatatButtonFeature_A22597_UILabel
	{
		get
		{
		  return cntrlHeadO3TrunkingO3DatatButtonFeature_A22597.UIName;
		}
	}
	internal bool CntrlHeadO3TrunkingO3DatatButtonFeature_A22597_HiddenStatic
	{
		set
		{
			cntrlHeadO3TrunkingO3DatatButtonFeature_A22597.HiddenStatic = value;
		}
		get
		{
			return cntrlHeadO3TrunkingO3DatatButtonFeature_A22597.HiddenStatic;
		}
	}
	internal bool CntrlHeadO3TrunkingO3DatatButtonFeature_A22597_HiddenDynamic
	{
		set
		{
			cntrlHeadO3TrunkingO3DatatButtonFeature_A22597.HiddenDynamic = value;
		}
		get
		{
			return cntrlHeadO3TrunkingO3DatatButtonFeature_A22597.HiddenDynamic;
		}
	}	
		/// <summary>
        /// This operation indicates if any of the model changes have been delivered to the field. 
        /// </summary>
        public bool CntrlHeadO3TrunkingO3DatatButtonFeature_A22597_HasDiffs
        {
            get
            {
                return cntrlHeadO3TrunkingO3DatatButtonFeature_A22597._HasDiffs;
            }
        }
	#endregion

	#region A41419 CHO3DataButtonConvIndex
		
			/// <summary>
			/// This property sets application-side value for CHO3DataButtonConvIndex
			/// </summary>			
			public int CHO3DataButtonConvIndex_A41419Value
			{
				set
				{
						// The index takes an int like the list fields.
						// ActionConsolidationForCHO3DataButtonConvIndex_A41419 reads the node this
						// field refers to through the recordset set in PopulateReferences.
						cHO3DataButtonConvIndex_A41419.Value = value;
				}
				get
				{
					return cHO3DataButtonConvIndex_A41419.Value ;
				}
			}

			/// <summary>
			/// This property sets UI-side value for CHO3DataButtonConvIndex
			/// </summary>			
			public string CHO3DataButtonConvIndex_A41419_UIValue
			{
				set
				{
						cHO3DataButtonConvIndex_A41419.UIValue = value;
				}
				get
				{
					return cHO3DataButtonConvIndex_A41419.UIValue;
				}
			}
			/// <summary>
			/// Gets the underlying field instance for the CHO3DataButtonConvIndex_A41419 Property.
			/// </summary>
			/// <value>The CHO3DataButtonConvIndex_A41419.</value>
			public AcpRecRefField CHO3DataButtonConvIndex_A41419 { get { return cHO3DataButtonConvIndex_A41419;}}

			
	public bool CHO3DataButtonConvIndex_A41419_Applicable
	{
		set
		{
			cHO3DataButtonConvIndex_A41419.Applicable = value;
		}
		get
		{
			return cHO3DataButtonConvIndex_A41419.Applicable;
		}
	}

	public bool CHO3DataButtonConvIndex_A41419_Valid
	{
		set
		{
			cHO3DataButtonConvIndex_A41419.Valid = value;
		}
		get
		{
			return cHO3DataButtonConvIndex_A41419.Valid;
		}
	}
	public bool CHO3DataButtonConvIndex_A41419_Visible
	{
		set
		{
			cHO3DataButtonConvIndex_A41419.Visible = value;
		}
		get
		{
			return cHO3DataButtonConvIndex_A41419.Visible;
		}
	}
	public bool CHO3DataButtonConvIndex_A41419_Editable
	{
		set
		{
			cHO3DataButtonConvIndex_A41419.Editable = value;
		}
		get
		{
			return cHO3DataButtonConvIndex_A41419.Editable;
		}
	}
	

	internal string CHO3DataButtonConvIndex_A41419_UILabel
	{
		get
		{
		  return cHO3DataButtonConvIndex_A41419.UIName;
		}
	}
	internal bool CHO3DataButtonConvIndex_A41419_HiddenStatic
	{
		set
		{
			cHO3DataButtonConvIndex_A41419.HiddenStatic = value;
		}
		get
		{
			return cHO3DataButtonConvIndex_A41419.HiddenStatic;
		}
	}
	internal bool CHO3DataButtonConvIndex_A41419_HiddenDynamic
	{
		set
		{
			cHO3DataButtonConvIndex_A41419.HiddenDynamic = value;
		}
		get
		{
			return cHO3DataButtonConvIndex_A41419.HiddenDynamic;
		}
	}	
		/// <summary>
        /// This operation indicates if any of the model changes have been delivered to the field. 
        /// </summary>
        public bool CHO3DataButtonConvIndex_A41419_HasDiffs
        {
            get
            {
                return cHO3DataButtonConvIndex_A41419._HasDiffs;
            }
        }
	#endregion

	#region A41420 CHO3DataButtonTrkIndex
		
			/// <summary>
			/// This property sets application-side value for CHO3DataButtonTrkIndex
			/// </summary>			
			public int CHO3DataButtonTrkIndex_A41420Value
			{
				set
				{
						// The trunking index writes through the same kinds of members as the
						// conventional one. Its referenced node is read by
						// ActionConsolidationForCHO3DataButtonTrkIndex_A41420.
						cHO3DataButtonTrkIndex_A41420.Value = value;
				}
				get
				{
					return cHO3DataButtonTrkIndex_A41420.Value ;
				}
			}

			/// <summary>
			/// This property sets UI-side value for CHO3DataButtonTrkIndex
			/// </summary>			
			public string CHO3DataButtonTrkIndex_A41420_UIValue
			{
				set
				{
						cHO3DataButtonTrkIndex_A41420.UIValue = value;
				}
				get
				{
					return cHO3DataButtonTrkIndex_A41420.UIValue;
				}
			}
			/// <summary>
			/// Gets the underlying field instance for the CHO3DataButtonTrkIndex_A41420 Property.
			/// </summary>
			/// <value>The CHO3DataButtonTrkIndex_A41420.</value>
			public AcpRecRefField CHO3DataButtonTrkIndex_A41420 { get { return cHO3DataButtonTrkIndex_A41420;}}

			
	public bool CHO3DataButtonTrkIndex_A41420_Applicable
	{
		set
		{
			cHO3DataButtonTrkIndex_A41420.Applicable = value;
		}
		get
		{
			return cHO3DataButtonTrkIndex_A41420.Applicable;
		}
	}

	public bool CHO3DataButtonTrkIndex_A41420_Valid
	{
		set
		{
			cHO3DataButtonTrkIndex_A41420.Valid = value;
		}
		get
		{
			return cHO3DataButtonTrkIndex_A41420.Valid;
		}
	}
	public bool CHO3DataButtonTrkIndex_A41420_Visible
	{
		set
		{
			cHO3DataButtonTrkIndex_A41420.Visible = value;
		}
		get
		{
			return cHO3DataButtonTrkIndex_A41420.Visible;
		}
	}
	public bool CHO3DataButtonTrkIndex_A41420_Editable
	{
		set
		{
			cHO3DataButtonTrkIndex_A41420.Editable = value;
		}
		get
		{
			return cHO3DataButtonTrkIndex_A41420.Editable;
		}
	}
	

	internal string CHO3DataButtonTrkIndex_A41420_UILabel
	{
		get
		{
		  return cHO3DataButtonTrkIndex_A41420.UIName;
		}
	}
	internal bool CHO3DataButtonTrkIndex_A41420_HiddenStatic
	{
		set
		{
			cHO3DataButtonTrkIndex_A41420.HiddenStatic = value;
		}
		get
		{
			return cHO3DataButtonTrkIndex_A41420.HiddenStatic;
		}
	}
	internal bool CHO3DataButtonTrkIndex_A41420_HiddenDynamic
	{
		set
		{
			cHO3DataButtonTrkIndex_A41420.HiddenDynamic = value;
		}
		get
		{
			return cHO3DataButtonTrkIndex_A41420.HiddenDynamic;
		}
	}	
		/// <summary>
        /// This operation indicates if any of the model changes have been delivered to the field. 
        /// </summary>
        public bool CHO3DataButtonTrkIndex_A41420_HasDiffs
        {
            get
            {
                return cHO3DataButtonTrkIndex_A41420._HasDiffs;
            }
        }
	#endregion

		#region References


	/// <summary>
	/// Looks up the radio-wide feature again on every access, with no caching. SetupDependencies
	/// reads this property four times, so each registration repeats the FeatureManager call.
	/// </summary>
	public Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide RefRadioWide
	{
	    get
            {
                // Takes the first entry returned for feature 2045. The as cast gives null if that
                // entry is not a RadioWide.
                return (FeatureManager.GetFeature(2045))[0] as Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide;
            }
	}


		#endregion
		
		/// <summary>
		/// Reaches feature recordsets through the parent recordset's container document. Only
		/// PopulateReferences uses it.
		/// </summary>
		private IAcpRecordset GetFeature(int id)
        {
            IAcpRecordset retVal = null;

            // Both links must be present; if either one is null, the method returns null instead
            // of throwing.
            if (ParentRecset != null && ParentRecset.ContainerDoc != null)
            {
                retVal = ParentRecset.ContainerDoc.GetFeature(id);
            }

            return retVal;
        }
        #endregion
    }
}
