namespace Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9
{
#pragma warning disable 1591
#region Using List

using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;
using Pritatro.MackinawCPS.CoreFeatures.ActionConsolidation;
using CommonResources;
using Pritatro.MackinawCPS.CoreFeatures.RadioWide;
using SeldeTro;
using AcpBusinessLayer;

#endregion // Using List

    [Serializable]
    public class O9DataButtonInnerSection : FeatureSection
    {
        #region Fields
        private AcpField<string> radErgCtrlHeadO9DataButtonName_A36523;
        private AcpListField radErgCtrlHeadO9DataButtonTrkFeature_A36526;
        private AcpListField radErgCtrlHeadO9DataButtonTrkBCO_A36527;
        private AcpListField radErgCtrlHeadO9DataButtonCnvFeature_A36528;
        private AcpListField radErgCtrlHeadO9DataButtonCnvBCO_A36529;
        private AcpRecRefField cHO9DataButtonConvIndex_A41414;
        private AcpRecRefField cHO9DataButtonTrkIndex_A41416;
        #endregion // Fields

        #region Constructor
        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="parent"></param>
        public O9DataButtonInnerSection(FeatureNode parent)
            : base(parent)
        {
            // The serialization constructor does not call Init(), so fields on a deserialized
            // instance come only from the stored data.
            Init();
        }

        /// <summary>
        /// The interface with which to (de)serialize a O9DataButtonInnerSection object.
        /// </summary>
        protected O9DataButtonInnerSection(
            System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        #endregion // Constructor

        #region Init methods
        /// <summary>
        /// initializes all the objects in the class
        /// </summary>
        public override void Init()
        {
            radErgCtrlHeadO9DataButtonName_A36523 = new AcpStringField(AcgResources.ID_DATABUTTON_1, this, "RadErgCtrlHeadO9DataButtonName_A36523", AcgResources.ID_NAME, 100);
            radErgCtrlHeadO9DataButtonName_A36523.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Hidden; 
            // A DataTransferOrder of -1 is given to the name and both BCO fields. The feature and
            // index fields use 1, 3, 5 and 7, which puts trunking and conventional entries in
            // alternate order.
            radErgCtrlHeadO9DataButtonName_A36523.DataTransferOrder = -1;
            // Both feature lists and both BCO lists are sparse. The converter maps between list
            // position and stored id using the paired index and id tables.
            radErgCtrlHeadO9DataButtonTrkFeature_A36526 = new AcpSparseLOVField(161, new ConstraintHelper.SparseConverter(LOVs.indexRadErgCtrlHeadO9DataButtonTrkFeature_A36526LovStrs, LOVs.idRadErgCtrlHeadO9DataButtonTrkFeature_A36526LovStrs), this, "RadErgCtrlHeadO9DataButtonTrkFeature_A36526", AcgResources.ID_TRUNKINGFEATURE, true,LOVs.RadErgCtrlHeadO9DataButtonTrkFeature_A36526LovStrs);
            radErgCtrlHeadO9DataButtonTrkFeature_A36526.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Hidden; 
            radErgCtrlHeadO9DataButtonTrkFeature_A36526.DataTransferOrder = 1;
            radErgCtrlHeadO9DataButtonTrkBCO_A36527 = new AcpSparseLOVField(134, new ConstraintHelper.SparseConverter(LOVs.indexRadErgCtrlHeadO9DataButtonTrkBCO_A36527LovStrs, LOVs.idRadErgCtrlHeadO9DataButtonTrkBCO_A36527LovStrs), this, "RadErgCtrlHeadO9DataButtonTrkBCO_A36527", AcgResources.ID_TRUNKINGBCO, LOVs.RadErgCtrlHeadO9DataButtonTrkBCO_A36527LovStrs);
            // The BCO fields are left out of comparisons, so differences in them do not count when
            // sections are compared.
            radErgCtrlHeadO9DataButtonTrkBCO_A36527.IgnoreOnCompare = true;
            // The BCO fields are the only ones shown in the Advanced view. All the other fields
            // are Hidden.
            radErgCtrlHeadO9DataButtonTrkBCO_A36527.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Advanced; 
            radErgCtrlHeadO9DataButtonTrkBCO_A36527.DataTransferOrder = -1;
            radErgCtrlHeadO9DataButtonCnvFeature_A36528 = new AcpSparseLOVField(161, new ConstraintHelper.SparseConverter(LOVs.indexRadErgCtrlHeadO9DataButtonCnvFeature_A36528LovStrs, LOVs.idRadErgCtrlHeadO9DataButtonCnvFeature_A36528LovStrs), this, "RadErgCtrlHeadO9DataButtonCnvFeature_A36528", AcgResources.ID_CONVENTIONALFEATURE, true,LOVs.RadErgCtrlHeadO9DataButtonCnvFeature_A36528LovStrs);
            radErgCtrlHeadO9DataButtonCnvFeature_A36528.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Hidden; 
            radErgCtrlHeadO9DataButtonCnvFeature_A36528.DataTransferOrder = 3;
            radErgCtrlHeadO9DataButtonCnvBCO_A36529 = new AcpSparseLOVField(134, new ConstraintHelper.SparseConverter(LOVs.indexRadErgCtrlHeadO9DataButtonCnvBCO_A36529LovStrs, LOVs.idRadErgCtrlHeadO9DataButtonCnvBCO_A36529LovStrs), this, "RadErgCtrlHeadO9DataButtonCnvBCO_A36529", AcgResources.ID_CONVENTIONALBCO, LOVs.RadErgCtrlHeadO9DataButtonCnvBCO_A36529LovStrs);
            radErgCtrlHeadO9DataButtonCnvBCO_A36529.IgnoreOnCompare = true;
            radErgCtrlHeadO9DataButtonCnvBCO_A36529.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Advanced; 
            radErgCtrlHeadO9DataButtonCnvBCO_A36529.DataTransferOrder = -1;
            // The choice list starts with only Unassigned mapped to 0. The referenced records are
            // attached later in PopulateReferences.
            cHO9DataButtonConvIndex_A41414 = 
            new AcpRecRefField(this, "CHO9DataButtonConvIndex_A41414",  AcgResources.ID_CONVENTIONALINDEX, new string[] { AcgResources.ID_UNASSIGNED }, new int[] { 0 },true, false);
            cHO9DataButtonConvIndex_A41414.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Hidden; 
            cHO9DataButtonConvIndex_A41414.DataTransferOrder = 5;
            cHO9DataButtonTrkIndex_A41416 = 
            new AcpRecRefField(this, "CHO9DataButtonTrkIndex_A41416",  AcgResources.ID_TRUNKINGINDEX, new string[] { AcgResources.ID_UNASSIGNED }, new int[] { 0 },true, false);
            cHO9DataButtonTrkIndex_A41416.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Hidden; 
            cHO9DataButtonTrkIndex_A41416.DataTransferOrder = 7;

            FeatureSectionName = "Data Button";
            Id = 10608;
            UIName = AcgResources.ID_DATABUTTON_1;
            // The section-level DataTransferOrder is separate from the per-field orders above.
            DataTransferOrder = 1; 
        }

        /// <summary>
        /// initializes all the objects in the class
        /// </summary>
        public override void Init(List<string> producerFields)
        {
            // Fields are rebuilt only during a drop operation with a producer list. In any other
            // case every field keeps whatever it already holds, which is null on an instance that
            // never ran Init().
            if ((AppInfoManager.DropOperation) && (producerFields != null))
            {
                //initialize field objects based on field config on each bin. 
                if (producerFields.Contains("RadErgCtrlHeadO9DataButtonName_A36523"))
                {
                    radErgCtrlHeadO9DataButtonName_A36523 = new AcpStringField(AcgResources.ID_DATABUTTON_1, this, "RadErgCtrlHeadO9DataButtonName_A36523", AcgResources.ID_NAME, 100);
                    radErgCtrlHeadO9DataButtonName_A36523.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Hidden; 
                    radErgCtrlHeadO9DataButtonName_A36523.DataTransferOrder = -1;
                }
                if (producerFields.Contains("RadErgCtrlHeadO9DataButtonTrkFeature_A36526"))
                {
                    radErgCtrlHeadO9DataButtonTrkFeature_A36526 = new AcpSparseLOVField(161, new ConstraintHelper.SparseConverter(LOVs.indexRadErgCtrlHeadO9DataButtonTrkFeature_A36526LovStrs, LOVs.idRadErgCtrlHeadO9DataButtonTrkFeature_A36526LovStrs), this, "RadErgCtrlHeadO9DataButtonTrkFeature_A36526", AcgResources.ID_TRUNKINGFEATURE, true,LOVs.RadErgCtrlHeadO9DataButtonTrkFeature_A36526LovStrs);
                    radErgCtrlHeadO9DataButtonTrkFeature_A36526.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Hidden; 
                    radErgCtrlHeadO9DataButtonTrkFeature_A36526.DataTransferOrder = 1;
                }
                if (producerFields.Contains("RadErgCtrlHeadO9DataButtonTrkBCO_A36527"))
                {
                    radErgCtrlHeadO9DataButtonTrkBCO_A36527 = new AcpSparseLOVField(134, new ConstraintHelper.SparseConverter(LOVs.indexRadErgCtrlHeadO9DataButtonTrkBCO_A36527LovStrs, LOVs.idRadErgCtrlHeadO9DataButtonTrkBCO_A36527LovStrs), this, "RadErgCtrlHeadO9DataButtonTrkBCO_A36527", AcgResources.ID_TRUNKINGBCO, LOVs.RadErgCtrlHeadO9DataButtonTrkBCO_A36527LovStrs);
                    radErgCtrlHeadO9DataButtonTrkBCO_A36527.IgnoreOnCompare = true;
                    radErgCtrlHeadO9DataButtonTrkBCO_A36527.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Advanced; 
                    radErgCtrlHeadO9DataButtonTrkBCO_A36527.DataTransferOrder = -1;
                }
                if (producerFields.Contains("RadErgCtrlHeadO9DataButtonCnvFeature_A36528"))
                {
                    radErgCtrlHeadO9DataButtonCnvFeature_A36528 = new AcpSparseLOVField(161, new ConstraintHelper.SparseConverter(LOVs.indexRadErgCtrlHeadO9DataButtonCnvFeature_A36528LovStrs, LOVs.idRadErgCtrlHeadO9DataButtonCnvFeature_A36528LovStrs), this, "RadErgCtrlHeadO9DataButtonCnvFeature_A36528", AcgResources.ID_CONVENTIONALFEATURE, true,LOVs.RadErgCtrlHeadO9DataButtonCnvFeature_A36528LovStrs);
                    radErgCtrlHeadO9DataButtonCnvFeature_A36528.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Hidden; 
                    radErgCtrlHeadO9DataButtonCnvFeature_A36528.DataTransferOrder = 3;
                }
                if (producerFields.Contains("RadErgCtrlHeadO9DataButtonCnvBCO_A36529"))
                {
                    radErgCtrlHeadO9DataButtonCnvBCO_A36529 = new AcpSparseLOVField(134, new ConstraintHelper.SparseConverter(LOVs.indexRadErgCtrlHeadO9DataButtonCnvBCO_A36529LovStrs, LOVs.idRadErgCtrlHeadO9DataButtonCnvBCO_A36529LovStrs), this, "RadErgCtrlHeadO9DataButtonCnvBCO_A36529", AcgResources.ID_CONVENTIONALBCO, LOVs.RadErgCtrlHeadO9DataButtonCnvBCO_A36529LovStrs);
                    radErgCtrlHeadO9DataButtonCnvBCO_A36529.IgnoreOnCompare = true;
                    radErgCtrlHeadO9DataButtonCnvBCO_A36529.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Advanced; 
                    radErgCtrlHeadO9DataButtonCnvBCO_A36529.DataTransferOrder = -1;
                }
                if (producerFields.Contains("CHO9DataButtonConvIndex_A41414"))
                {
                    cHO9DataButtonConvIndex_A41414 = 
                    new AcpRecRefField(this, "CHO9DataButtonConvIndex_A41414",  AcgResources.ID_CONVENTIONALINDEX, new string[] { AcgResources.ID_UNASSIGNED }, new int[] { 0 },true, false);
                    cHO9DataButtonConvIndex_A41414.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Hidden; 
                cHO9DataButtonConvIndex_A41414.DataTransferOrder = 5;
                }
                if (producerFields.Contains("CHO9DataButtonTrkIndex_A41416"))
                {
                    cHO9DataButtonTrkIndex_A41416 = 
                    new AcpRecRefField(this, "CHO9DataButtonTrkIndex_A41416",  AcgResources.ID_TRUNKINGINDEX, new string[] { AcgResources.ID_UNASSIGNED }, new int[] { 0 },true, false);
                    cHO9DataButtonTrkIndex_A41416.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Hidden; 
                cHO9DataButtonTrkIndex_A41416.DataTransferOrder = 7;
                }
            }

            // The section identity is set whether or not any field was rebuilt, so it matches
            // Init() even when the producer list is null or empty.
            FeatureSectionName = "Data Button";
            Id = 10608;
            UIName = AcgResources.ID_DATABUTTON_1;
            DataTransferOrder = 1; 
        }
        #endregion // Init methods

        #region PopulateReferences

        /// <summary>
        /// get references to other records.
        /// </summary>
        public override void PopulateReferences()
        {
            // Both index fields read from the same recordset, 4008, so the conventional and
            // trunking links pick from one set of records.
            cHO9DataButtonConvIndex_A41414.SetRecset(GetFeature(4008));
            // GetFeature returns null when there is no parent recordset or container document, so
            // SetRecset can receive null here.
            cHO9DataButtonTrkIndex_A41416.SetRecset(GetFeature(4008));
        }
        #endregion // PopulateReferences 

        #region DropReferences

        /// <summary>
        /// Drop references to other records.  
        /// </summary>
        public override void DropReferences()
        {
        }
        #endregion // DropReferences

        #region SetConstraints

        /// <summary>
        /// setup validation and runtime constraints for fields in this section 
        /// </summary>
        public override void SetConstraints()
        {
            // The name is never editable through the UI. It can still be changed through the Value
            // setter.
            RadErgCtrlHeadO9DataButtonName_A36523.IsEditable = AcpConstraints.AcpAlwaysNonEditable;
            // Both feature lists share one applicability rule, but each has its own validity rule
            // and value setter.
            radErgCtrlHeadO9DataButtonTrkFeature_A36526.IsApplicable = ControlHeadO9Constraints.ConStandaloneRadioSystemEnableApp;
            radErgCtrlHeadO9DataButtonTrkFeature_A36526.IsIndexValid = ControlHeadO9Constraints.conDataBtnTrkFeatureValid;
            radErgCtrlHeadO9DataButtonTrkFeature_A36526.ValueSetter = ControlHeadO9Constraints.ConSyncTrkDataBtnFeature;
            radErgCtrlHeadO9DataButtonCnvFeature_A36528.IsApplicable = ControlHeadO9Constraints.ConStandaloneRadioSystemEnableApp;
            radErgCtrlHeadO9DataButtonCnvFeature_A36528.IsIndexValid = ControlHeadO9Constraints.conDataBtnConvFeatureValid;
            radErgCtrlHeadO9DataButtonCnvFeature_A36528.ValueSetter = ControlHeadO9Constraints.ConSyncCnvDataBtnFeature;
            // Each index field has its own applicability rule and value setter, but both share
            // ConDataButtonIndexValid.
            CHO9DataButtonConvIndex_A41414.IsApplicable = ControlHeadO9Constraints.ConO9DataButtonConvIndexApplicable;
            cHO9DataButtonConvIndex_A41414.IsIndexValid = ControlHeadO9Constraints.ConDataButtonIndexValid;
            cHO9DataButtonConvIndex_A41414.ValueSetter = ControlHeadO9Constraints.ConValueSetIfDataCnvIndexChanged;
            CHO9DataButtonTrkIndex_A41416.IsApplicable = ControlHeadO9Constraints.ConO9DataButtonTrkIndexApplicable;
            cHO9DataButtonTrkIndex_A41416.IsIndexValid = ControlHeadO9Constraints.ConDataButtonIndexValid;
            cHO9DataButtonTrkIndex_A41416.ValueSetter = ControlHeadO9Constraints.ConValueSetIfDataTrkIndexChanged;
        }

        #endregion // SetConstraints

        #region SetupDependencies

        /// <summary>
        /// Setup dependecies 
        /// </summary>
        public override void SetupDependencies()
        {
            // The dual-radio selection is a dependency source for both feature lists and both
            // index fields, so changing it re-evaluates all four.
            this.RefRadioWide.DualRadio.RadWideDualRadioSelection_A42236.AddDependentObject(radErgCtrlHeadO9DataButtonTrkFeature_A36526);
            this.RefRadioWide.DualRadio.RadWideDualRadioSelection_A42236.AddDependentObject(radErgCtrlHeadO9DataButtonCnvFeature_A36528);
            // Each index field depends on its own feature list. ConValueSetIfDataCnvIndexChanged
            // and ConValueSetIfDataTrkIndexChanged therefore run again when that feature changes.
            radErgCtrlHeadO9DataButtonCnvFeature_A36528.AddDependentObject(CHO9DataButtonConvIndex_A41414);
            // The index fields also depend directly on the dual-radio selection, not only through
            // the feature lists.
            this.RefRadioWide.DualRadio.RadWideDualRadioSelection_A42236.AddDependentObject(CHO9DataButtonConvIndex_A41414);
            radErgCtrlHeadO9DataButtonTrkFeature_A36526.AddDependentObject(CHO9DataButtonTrkIndex_A41416);
            this.RefRadioWide.DualRadio.RadWideDualRadioSelection_A42236.AddDependentObject(CHO9DataButtonTrkIndex_A41416);
        } 
        #endregion // SetupDependencies 

#region PropertyForActionConsolidationFeature in the Section

#region ActionConsolidationForCHO9DataButtonConvIndex_A41414

public Pritatro.MackinawCPS.CoreFeatures.ActionConsolidation.ActionConsolidation ActionConsolidationForCHO9DataButtonConvIndex_A41414
{
    get
    {
        // This yields null when the conventional index is unassigned or refers to something other
        // than an ActionConsolidation record.
        return this.CHO9DataButtonConvIndex_A41414.ReferencedNode as
                                        Pritatro.MackinawCPS.CoreFeatures.ActionConsolidation.ActionConsolidation;
    }
}

#endregion // ActionConsolidationForCHO9DataButtonConvIndex_A41414

#region ActionConsolidationForCHO9DataButtonTrkIndex_A41416

public Pritatro.MackinawCPS.CoreFeatures.ActionConsolidation.ActionConsolidation ActionConsolidationForCHO9DataButtonTrkIndex_A41416
{
    get
    {
        // This yields null when the trunking index is unassigned or refers to something other than
        // an ActionConsolidation record.
        return this.CHO9DataButtonTrkIndex_A41416.ReferencedNode as
                                        Pritatro.MackinawCPS.CoreFeatures.ActionConsolidation.ActionConsolidation;
    }
}

#endregion // ActionConsolidationForCHO9DataButtonTrkIndex_A41416
#endregion // PropertyForActionConsolidationFeature in the Section
#region PropertyForPhaseII_Conventional in the Section
#region PropertyForPhaseII_TrunkingFeature in the Section
#region PropertyForFeature 'HasDiffs'

public bool HasDiffs
{
    get
    {
        return _HasDiffs;
    }
} // public bool HasDiffs

#endregion // HasDiffs

#region PropertyForField 'RadErgCtrlHeadO9DataButtonName_A36523'

   /// <summary>
   /// Gets/Sets the value of 'RadErgCtrlHeadO9DataButtonName_A36523'.
   /// </summary>
    public string RadErgCtrlHeadO9DataButtonName_A36523Value
    {
        get
        {
            return radErgCtrlHeadO9DataButtonName_A36523.Value;
        }
        set
        {
            radErgCtrlHeadO9DataButtonName_A36523.Value = value;
        }
    } // public RadErgCtrlHeadO9DataButtonName_A36523
    /// <summary>
    /// Gets the 'RadErgCtrlHeadO9DataButtonName_A36523' back end object.
    /// </summary>
    public AcpField<string> RadErgCtrlHeadO9DataButtonName_A36523
    {
        get
        {
            return radErgCtrlHeadO9DataButtonName_A36523;
        }
    }// public RadErgCtrlHeadO9DataButtonName_A36523

    /// <summary>
    /// Gets/Sets the property of  'RadErgCtrlHeadO9DataButtonName_A36523' at instance level. 
    /// </summary>  
    public string RadErgCtrlHeadO9DataButtonName_A36523_UIValue
    {
        get
        {
                // For the name field, the UI value and the stored value are the same string, with
                // no conversion.
                return radErgCtrlHeadO9DataButtonName_A36523.Value;
        }
        set
        {
             radErgCtrlHeadO9DataButtonName_A36523.Value = value;
        }
    } // public RadErgCtrlHeadO9DataButtonName_A36523

    /// <summary>
	/// Gets/Sets the visibility of  'RadErgCtrlHeadO9DataButtonName_A36523' instance itself.
	/// </summary>
    public bool RadErgCtrlHeadO9DataButtonName_A36523_Applicable
    {
        get
        {
            return radErgCtrlHeadO9DataButtonName_A36523.Applicable;
        }
        set
        {
            radErgCtrlHeadO9DataButtonName_A36523.Applicable = value;
        }
    } // RadErgCtrlHeadO9DataButtonName_A36523_Applicable


    /// <summary>
    /// Gets/Sets the Valid  of  'RadErgCtrlHeadO9DataButtonName_A36523' instance itself.
    /// </summary>
    public bool RadErgCtrlHeadO9DataButtonName_A36523_Valid
    {
        get
        {
            return radErgCtrlHeadO9DataButtonName_A36523.Valid;
        }
        set
        {
            radErgCtrlHeadO9DataButtonName_A36523.Valid = value;
        }
    } // RadErgCtrlHeadO9DataButtonName_A36523_Valid
    /// <summary>
    /// Gets/Sets the Visible flag of 'RadErgCtrlHeadO9DataButtonName_A36523' instance itself.
    /// </summary>
    public bool RadErgCtrlHeadO9DataButtonName_A36523_Visible
    {
        get
        {
            return radErgCtrlHeadO9DataButtonName_A36523.Visible;
        }
        set
        {
            radErgCtrlHeadO9DataButtonName_A36523.Visible = value;
        }
    } // RadErgCtrlHeadO9DataButtonName_A36523_Visible

    /// <summary>
    /// Gets/Sets the editable  of  'RadErgCtrlHeadO9DataButtonName_A36523' instance itself.
    /// </summary>
    public bool RadErgCtrlHeadO9DataButtonName_A36523_Editable
    {
        get
        {
            return radErgCtrlHeadO9DataButtonName_A36523.Editable;
        }
        set
        {
            radErgCtrlHeadO9DataButtonName_A36523.Editable = value;
        }
    } // RadErgCtrlHeadO9DataButtonName_A36523_Editable

    /// <summary>
	/// Gets the 'UI Name' of the field 'RadErgCtrlHeadO9DataButtonName_A36523'
	/// </summary>
	internal string  RadErgCtrlHeadO9DataButtonName_A36523_UILabel
    {
        get
        {
            return radErgCtrlHeadO9DataButtonName_A36523.UIName;
        }
    }

    /// <summary>
    /// Gets/Sets the Hidden flag at instance level.   Field will be hidden even though visibility constraint returns TRUE
    /// RadErgCtrlHeadO9DataButtonName_A36523
    /// </summary>
    internal bool RadErgCtrlHeadO9DataButtonName_A36523_HiddenStatic
    {
        get
        {
            return radErgCtrlHeadO9DataButtonName_A36523.HiddenStatic;           
        }
        set
        {
            radErgCtrlHeadO9DataButtonName_A36523.HiddenStatic = value;
        }
    } // RadErgCtrlHeadO9DataButtonName_A36523_Hidden

    /// <summary>
    /// Gets/Sets the Hidden flag at instance level.   Field will be hidden even though visibility constraint returns TRUE
    /// RadErgCtrlHeadO9DataButtonName_A36523
    /// </summary>
    internal bool RadErgCtrlHeadO9DataButtonName_A36523_HiddenDynamic
    {
        get
        {
            return radErgCtrlHeadO9DataButtonName_A36523.HiddenDynamic;           
        }
        set
        {
            radErgCtrlHeadO9DataButtonName_A36523.HiddenDynamic = value;
        }
    } // RadErgCtrlHeadO9DataButtonName_A36523_Hidden


    /// <summary>
    /// Gets The diff mark of radErgCtrlHeadO9DataButtonName_A36523 
    /// </summary>
    public bool RadErgCtrlHeadO9DataButtonName_A36523_HasDiffs
    {
        get
        {
            return radErgCtrlHeadO9DataButtonName_A36523._HasDiffs ;
        }
    }




#endregion // RadErgCtrlHeadO9DataButtonName_A36523

#region PropertyForField 'RadErgCtrlHeadO9DataButtonTrkFeature_A36526'

   /// <summary>
   /// Gets/Sets the value of 'RadErgCtrlHeadO9DataButtonTrkFeature_A36526'.
   /// </summary>
    public int RadErgCtrlHeadO9DataButtonTrkFeature_A36526Value
    {
        get
        {
            // The direct cast throws InvalidCastException if the list field is not an
            // AcpField<int>.
            return radErgCtrlHeadO9DataButtonTrkFeature_A36526.Value;
        }
        set
        {
                radErgCtrlHeadO9DataButtonTrkFeature_A36526.Value = value;
        }
    } // public RadErgCtrlHeadO9DataButtonTrkFeature_A36526
    /// <summary>
    /// Gets/Sets the property of  'RadErgCtrlHeadO9DataButtonTrkFeature_A36526' at instance level. 
    /// </summary>  
    public string RadErgCtrlHeadO9DataButtonTrkFeature_A36526_UIValue
    {
        get
        {
                // The UI value is the display text, which the sparse converter maps to and from
                // the stored int.
                return radErgCtrlHeadO9DataButtonTrkFeature_A36526.UIValue;
        }
        set
        {
                radErgCtrlHeadO9DataButtonTrkFeature_A36526.UIValue = value;
        }
    } // public RadErgCtrlHeadO9DataButtonTrkFeature_A36526
    /// <summary>
    /// Gets the 'RadErgCtrlHeadO9DataButtonTrkFeature_A36526' back end object.
    /// </summary>
    public AcpListField RadErgCtrlHeadO9DataButtonTrkFeature_A36526
    {
        get
        {
            return radErgCtrlHeadO9DataButtonTrkFeature_A36526;
        }
    }// public RadErgCtrlHeadO9DataButtonTrkFeature_A36526

    /// <summary>
	/// Gets/Sets the visibility of  'RadErgCtrlHeadO9DataButtonTrkFeature_A36526' instance itself.
	/// </summary>
    public bool RadErgCtrlHeadO9DataButtonTrkFeature_A36526_Applicable
    {
        get
        {
            return radErgCtrlHeadO9DataButtonTrkFeature_A36526.Applicable;
        }
        set
        {
            radErgCtrlHeadO9DataButtonTrkFeature_A36526.Applicable = value;
        }
    } // RadErgCtrlHeadO9DataButtonTrkFeature_A36526_Applicable


    /// <summary>
    /// Gets/Sets the Valid  of  'RadErgCtrlHeadO9DataButtonTrkFeature_A36526' instance itself.
    /// </summary>
    public bool RadErgCtrlHeadO9DataButtonTrkFeature_A36526_Valid
    {
        get
        {
            return radErgCtrlHeadO9DataButtonTrkFeature_A36526.Valid;
        }
        set
        {
            radErgCtrlHeadO9DataButtonTrkFeature_A36526.Valid = value;
        }
    } // RadErgCtrlHeadO9DataButtonTrkFeature_A36526_Valid
    /// <summary>
    /// Gets/Sets the Visible flag of 'RadErgCtrlHeadO9DataButtonTrkFeature_A36526' instance itself.
    /// </summary>
    public bool RadErgCtrlHeadO9DataButtonTrkFeature_A36526_Visible
    {
        get
        {
            return radErgCtrlHeadO9DataButtonTrkFeature_A36526.Visible;
        }
        set
        {
            radErgCtrlHeadO9DataButtonTrkFeature_A36526.Visible = value;
        }
    } // RadErgCtrlHeadO9DataButtonTrkFeature_A36526_Visible

    /// <summary>
    /// Gets/Sets the editable  of  'RadErgCtrlHeadO9DataButtonTrkFeature_A36526' instance itself.
    /// </summary>
    public bool RadErgCtrlHeadO9DataButtonTrkFeature_A36526_Editable
    {
        get
        {
            return radErgCtrlHeadO9DataButtonTrkFeature_A36526.Editable;
        }
        set
        {
            radErgCtrlHeadO9DataButtonTrkFeature_A36526.Editable = value;
        }
    } // RadErgCtrlHeadO9DataButtonTrkFeature_A36526_Editable

    /// <summary>
	/// Gets the 'UI Name' of the field 'RadErgCtrlHeadO9DataButtonTrkFeature_A36526'
	/// </summary>
	internal string  RadErgCtrlHeadO9DataButtonTrkFeature_A36526_UILabel
    {
        get
        {
            return radErgCtrlHeadO9DataButtonTrkFeature_A36526.UIName;
        }
    }

    /// <summary>
    /// Gets/Sets the Hidden flag at instance level.   Field will be hidden even though visibility constraint returns TRUE
    /// RadErgCtrlHeadO9DataButtonTrkFeature_A36526
    /// </summary>
    internal bool RadErgCtrlHeadO9DataButtonTrkFeature_A36526_HiddenStatic
    {
        get
        {
            return radErgCtrlHeadO9DataButtonTrkFeature_A36526.HiddenStatic;           
        }
        set
        {
            radErgCtrlHeadO9DataButtonTrkFeature_A36526.HiddenStatic = value;
        }
    } // RadErgCtrlHeadO9DataButtonTrkFeature_A36526_Hidden

    /// <summary>
    /// Gets/Sets the Hidden flag at instance level.   Field will be hidden even though visibility constraint returns TRUE
    /// RadErgCtrlHeadO9DataButtonTrkFeature_A36526
    /// </summary>
    internal bool RadErgCtrlHeadO9DataButtonTrkFeature_A36526_HiddenDynamic
    {
        get
        {
            return radErgCtrlHeadO9DataButtonTrkFeature_A36526.HiddenDynamic;           
        }
        set
        {
            radErgCtrlHeadO9DataButtonTrkFeature_A36526.HiddenDynamic = value;
        }
    } // RadErgCtrlHeadO9DataButtonTrkFeature_A36526_Hidden


    /// <summary>
    /// Gets The diff mark of radErgCtrlHeadO9DataButtonTrkFeature_A36526 
    /// </summary>
    public bool RadErgCtrlHeadO9DataButtonTrkFeature_A36526_HasDiffs
    {
        get
        {
            return radErgCtrlHeadO9DataButtonTrkFeature_A36526._HasDiffs ;
        }
    }


    #endregion // RadErgCtrlHeadO9DataButtonTrkFeature_A36526

#region PropertyForField 'RadErgCtrlHeadO9DataButtonTrkBCO_A36527'

   /// <summary>
   /// Gets/Sets the value of 'RadErgCtrlHeadO9DataButtonTrkBCO_A36527'.
   /// </summary>
    public int RadErgCtrlHeadO9DataButtonTrkBCO_A36527Value
    {
        get
        {
            return radErgCtrlHeadO9DataButtonTrkBCO_A36527.Value;
        }
        set
        {
                radErgCtrlHeadO9DataButtonTrkBCO_A36527.Value = value;
        }
    } // public RadErgCtrlHeadO9DataButtonTrkBCO_A36527
    /// <summary>
    /// Gets/Sets the property of  'RadErgCtrlHeadO9DataButtonTrkBCO_A36527' at instance level. 
    /// </summary>  
    public string RadErgCtrlHeadO9DataButtonTrkBCO_A36527_UIValue
    {
        get
        {
                return radErgCtrlHeadO9DataButtonTrkBCO_A36527.UIValue;
        }
        set
        {
                radErgCtrlHeadO9DataButtonTrkBCO_A36527.UIValue = value;
        }
    } // public RadErgCtrlHeadO9DataButtonTrkBCO_A36527
    /// <summary>
    /// Gets the 'RadErgCtrlHeadO9DataButtonTrkBCO_A36527' back end object.
    /// </summary>
    public AcpListField RadErgCtrlHeadO9DataButtonTrkBCO_A36527
    {
        get
        {
            return radErgCtrlHeadO9DataButtonTrkBCO_A36527;
        }
    }// public RadErgCtrlHeadO9DataButtonTrkBCO_A36527

    /// <summary>
	/// Gets/Sets the visibility of  'RadErgCtrlHeadO9DataButtonTrkBCO_A36527' instance itself.
	/// </summary>
    public bool RadErgCtrlHeadO9DataButtonTrkBCO_A36527_Applicable
    {
        get
        {
            return radErgCtrlHeadO9DataButtonTrkBCO_A36527.Applicable;
        }
        set
        {
            radErgCtrlHeadO9DataButtonTrkBCO_A36527.Applicable = value;
        }
    } // RadErgCtrlHeadO9DataButtonTrkBCO_A36527_Applicable


    /// <summary>
    /// Gets/Sets the Valid  of  'RadErgCtrlHeadO9DataButtonTrkBCO_A36527' instance itself.
    /// </summary>
    public bool RadErgCtrlHeadO9DataButtonTrkBCO_A36527_Valid
    {
        get
        {
            return radErgCtrlHeadO9DataButtonTrkBCO_A36527.Valid;
        }
        set
        {
            radErgCtrlHeadO9DataButtonTrkBCO_A36527.Valid = value;
        }
    } // RadErgCtrlHeadO9DataButtonTrkBCO_A36527_Valid
    /// <summary>
    /// Gets/Sets the Visible flag of 'RadErgCtrlHeadO9DataButtonTrkBCO_A36527' instance itself.
    /// </summary>
    public bool RadErgCtrlHeadO9DataButtonTrkBCO_A36527_Visible
    {
        get
        {
            return radErgCtrlHeadO9DataButtonTrkBCO_A36527.Visible;
        }
        set
        {
            radErgCtrlHeadO9DataButtonTrkBCO_A36527.Visible = value;
        }
    } // RadErgCtrlHeadO9DataButtonTrkBCO_A36527_Visible

    /// <summary>
    /// Gets/Sets the editable  of  'RadErgCtrlHeadO9DataButtonTrkBCO_A36527' instance itself.
    /// </summary>
    public bool RadErgCtrlHeadO9DataButtonTrkBCO_A36527_Editable
    {
        get
        {
            return radErgCtrlHeadO9DataButtonTrkBCO_A36527.Editable;
        }
        set
        {
            radErgCtrlHeadO9DataButtonTrkBCO_A36527.Editable = value;
        }
    } // RadErgCtrlHeadO9DataButtonTrkBCO_A36527_Editable

    /// <summary>
	/// Gets the 'UI Name' of the field 'RadErgCtrlHeadO9DataButtonTrkBCO_A36527'
	/// </summary>
	internal string  RadErgCtrlHeadO9DataButtonTrkBCO_A36527_UILabel
    {
        get
        {
            return radErgCtrlHeadO9DataButtonTrkBCO_A36527.UIName;
        }
    }

    /// <summary>
    /// Gets/Sets the Hidden flag at instance level.   Field will be hidden even though visibility constraint returns TRUE
    /// RadErgCtrlHeadO9DataButtonTrkBCO_A36527
    /// </summary>
    internal bool RadErgCtrlHeadO9DataButtonTrkBCO_A36527_HiddenStatic
    {
        get
        {
            return radErgCtrlHeadO9DataButtonTrkBCO_A36527.HiddenStatic;           
        }
        set
        {
            radErgCtrlHeadO9DataButtonTrkBCO_A36527.HiddenStatic = value;
        }
    } // RadErgCtrlHeadO9DataButtonTrkBCO_A36527_Hidden

    /// <summary>
    /// Gets/Sets the Hidden flag at instance level.   Field will be hidden even though visibility constraint returns TRUE
    /// RadErgCtrlHeadO9DataButtonTrkBCO_A36527
    /// </summary>
    internal bool RadErgCtrlHeadO9DataButtonTrkBCO_A36527_HiddenDynamic
    {
        get
        {
            return radErgCtrlHeadO9DataButtonTrkBCO_A36527.HiddenDynamic;           
        }
        set
        {
            radErgCtrlHeadO9DataButtonTrkBCO_A36527.HiddenDynamic = value;
        }
    } // RadErgCtrlHeadO9DataButtonTrkBCO_A36527_Hidden


    /// <summary>
    /// Gets The diff mark of radErgCtrlHeadO9DataButtonTrkBCO_A36527 
    /// </summary>
    public bool RadErgCtrlHeadO9DataButtonTrkBCO_A36527_HasDiffs
    {
        get
        {
            return radErgCtrlHeadO9DataButtonTrkBCO_A36527._HasDiffs ;
        }
    }


    #endregion // RadErgCtrlHeadO9DataButtonTrkBCO_A36527

#region PropertyForField 'RadErgCtrlHeadO9DataButtonCnvFeature_A36528'

   /// <summary>
   /// Gets/Sets the value of 'RadErgCtrlHeadO9DataButtonCnvFeature_A36528'.
   /// </summary>
    public int RadErgCtrlHeadO9DataButtonCnvFeature_A36528Value
    {
        get
        {
            return radErgCtrlHeadO9DataButtonCnvFeature_A36528.Value;
        }
        set
        {
                radErgCtrlHeadO9DataButtonCnvFeature_A36528.Value = value;
        }
    } // public RadErgCtrlHeadO9DataButtonCnvFeature_A36528
    /// <summary>
    /// Gets/Sets the property of  'RadErgCtrlHeadO9DataButtonCnvFeature_A36528' at instance level. 
    /// </summary>  
    public string RadErgCtrlHeadO9DataButtonCnvFeature_A36528_UIValue
    {
        get
        {
                return radErgCtrlHeadO9DataButtonCnvFeature_A36528.UIValue;
        }
        set
        {
                radErgCtrlHeadO9DataButtonCnvFeature_A36528.UIValue = value;
        }
    } // public RadErgCtrlHeadO9DataButtonCnvFeature_A36528
    /// <summary>
    /// Gets the 'RadErgCtrlHeadO9DataButtonCnvFeature_A36528' back end object.
    /// </summary>
    public AcpListField RadErgCtrlHeadO9DataButtonCnvFeature_A36528
    {
        get
        {
            return radErgCtrlHeadO9DataButtonCnvFeature_A36528;
        }
    }// public RadErgCtrlHeadO9DataButtonCnvFeature_A36528

    /// <summary>
	/// Gets/Sets the visibility of  'RadErgCtrlHeadO9DataButtonCnvFeature_A36528' instance itself.
	/// </summary>
    public bool RadErgCtrlHeadO9DataButtonCnvFeature_A36528_Applicable
    {
        get
        {
            return radErgCtrlHeadO9DataButtonCnvFeature_A36528.Applicable;
        }
        set
        {
            radErgCtrlHeadO9DataButtonCnvFeature_A36528.Applicable = value;
        }
    } // RadErgCtrlHeadO9DataButtonCnvFeature_A36528_Applicable


    /// <summary>
    /// Gets/Sets the Valid  of  'RadErgCtrlHeadO9DataButtonCnvFeature_A36528' instance itself.
    /// </summary>
    public bool RadErgCtrlHeadO9DataButtonCnvFeature_A36528_Valid
    {
        get
        {
            return radErgCtrlHeadO9DataButtonCnvFeature_A36528.Valid;
        }
        set
        {
            radErgCtrlHeadO9DataButtonCnvFeature_A36528.Valid = value;
        }
    } // RadErgCtrlHeadO9DataButtonCnvFeature_A36528_Valid
    /// <summary>
    /// Gets/Sets the Visible flag of 'RadErgCtrlHeadO9DataButtonCnvFeature_A36528' instance itself.
    /// </summary>
    public bool RadErgCtrlHeadO9DataButtonCnvFeature_A36528_Visible
    {
        get
        {
            return radErgCtrlHeadO9DataButtonCnvFeature_A36528.Visible;
        }
        set
        {
            radErgCtrlHeadO9DataButtonCnvFeature_A36528.Visible = value;
        }
    } // RadErgCtrlHeadO9DataButtonCnvFeature_A36528_Visible

    /// <summary>
    /// Gets/Sets the editable  of  'RadErgCtrlHeadO9DataButtonCnvFeature_A36528' instance itself.
    /// </summary>
    public bool RadErgCtrlHeadO9DataButtonCnvFeature_A36528_Editable
    {
        get
        {
            return radErgCtrlHeadO9DataButtonCnvFeature_A36528.Editable;
        }
        set
        {
            radErgCtrlHeadO9DataButtonCnvFeature_A36528.Editable = value;
        }
    } // RadErgCtrlHeadO9DataButtonCnvFeature_A36528_Editable

    /// <summary>
	/// Gets the 'UI Name' of the field 'RadErgCtrlHeadO9DataButtonCnvFeature_A36528'
	/// </summary>
	internal string  RadErgCtrlHeadO9DataButtonCnvFeature_A36528_UILabel
    {
        get
        {
            return radErgCtrlHeadO9DataButtonCnvFeature_A36528.UIName;
        }
    }

    /// <summary>
    /// Gets/Sets the Hidden flag at instance level.   Field will be hidden even though visibility constraint returns TRUE
    /// RadErgCtrlHeadO9DataButtonCnvFeature_A36528
    /// </summary>
    internal bool RadErgCtrlHeadO9DataButtonCnvFeature_A36528_HiddenStatic
    {
        get
        {
            return radErgCtrlHeadO9DataButtonCnvFeature_A36528.HiddenStatic;           
        }
        set
        {
            radErgCtrlHeadO9DataButtonCnvFeature_A36528.HiddenStatic = value;
        }
    } // RadErgCtrlHeadO9DataButtonCnvFeature_A36528_Hidden

    /// <summary>
    /// Gets/Sets the Hidden flag at instance level.   Field will be hidden even though visibility constraint returns TRUE
    /// RadErgCtrlHeadO9DataButtonCnvFeature_A36528
    /// </summary>
    internal bool RadErgCtrlHeadO9DataButtonCnvFeature_A36528_HiddenDynamic
    {
        get
        {
            return radErgCtrlHeadO9DataButtonCnvFeature_A36528.HiddenDynamic;           
        }
        set
        {
            radErgCtrlHeadO9DataButtonCnvFeature_A36528.HiddenDynamic = value;
        }
    } // RadErgCtrlHeadO9DataButtonCnvFeature_A36528_Hidden


    /// <summary>
    /// Gets The diff mark of radErgCtrlHeadO9DataButtonCnvFeature_A36528 
    /// </summary>
    public bool RadErgCtrlHeadO9DataButtonCnvFeature_A36528_HasDiffs
    {
        get
        {
            return radErgCtrlHeadO9DataButtonCnvFeature_A36528._HasDiffs ;
        }
    }


    #endregion // RadErgCtrlHeadO9DataButtonCnvFeature_A36528

#region PropertyForField 'RadErgCtrlHeadO9DataButtonCnvBCO_A36529'

   /// <summary>
   /// Gets/Sets the value of 'RadErgCtrlHeadO9DataButtonCnvBCO_A36529'.
   /// </summary>
    public int RadErgCtrlHeadO9DataButtonCnvBCO_A36529Value
    {
        get
        {
            return radErgCtrlHeadO9DataButtonCnvBCO_A36529.Value;
        }
        set
        {
                radErgCtrlHeadO9DataButtonCnvBCO_A36529.Value = value;
        }
    } // public RadErgCtrlHeadO9DataButtonCnvBCO_A36529
    /// <summary>
    /// Gets/Sets the property of  'RadErgCtrlHeadO9DataButtonCnvBCO_A36529' at instance level. 
    /// </summary>  
    public string RadErgCtrlHeadO9DataButtonCnvBCO_A36529_UIValue
    {
        get
        {
                return radErgCtrlHeadO9DataButtonCnvBCO_A36529.UIValue;
        }
        set
        {
                radErgCtrlHeadO9DataButtonCnvBCO_A36529.UIValue = value;
        }
    } // public RadErgCtrlHeadO9DataButtonCnvBCO_A36529
    /// <summary>
    /// Gets the 'RadErgCtrlHeadO9DataButtonCnvBCO_A36529' back end object.
    /// </summary>
    public AcpListField RadErgCtrlHeadO9DataButtonCnvBCO_A36529
    {
        get
        {
            return radErgCtrlHeadO9DataButtonCnvBCO_A36529;
        }
    }// public RadErgCtrlHeadO9DataButtonCnvBCO_A36529

    /// <summary>
	/// Gets/Sets the visibility of  'RadErgCtrlHeadO9DataButtonCnvBCO_A36529' instance itself.
	/// </summary>
    public bool RadErgCtrlHeadO9DataButtonCnvBCO_A36529_Applicable
    {
        get
        {
            return radErgCtrlHeadO9DataButtonCnvBCO_A36529.Applicable;
        }
        set
        {
            radErgCtrlHeadO9DataButtonCnvBCO_A36529.Applicable = value;
        }
    } // RadErgCtrlHeadO9DataButtonCnvBCO_A36529_Applicable


    /// <summary>
    /// Gets/Sets the Valid  of  'RadErgCtrlHeadO9DataButtonCnvBCO_A36529' instance itself.
    /// </summary>
    public bool RadErgCtrlHeadO9DataButtonCnvBCO_A36529_Valid
    {
        get
        {
            return radErgCtrlHeadO9DataButtonCnvBCO_A36529.Valid;
        }
        set
        {
            radErgCtrlHeadO9DataButtonCnvBCO_A36529.Valid = value;
        }
    } // RadErgCtrlHeadO9DataButtonCnvBCO_A36529_Valid
    /// <summary>
    /// Gets/Sets the Visible flag of 'RadErgCtrlHeadO9DataButtonCnvBCO_A36529' instance itself.
    /// </summary>
    public bool RadErgCtrlHeadO9DataButtonCnvBCO_A36529_Visible
    {
        get
        {
            return radErgCtrlHeadO9DataButtonCnvBCO_A36529.Visible;
        }
        set
        {
            radErgCtrlHeadO9DataButtonCnvBCO_A36529.Visible = value;
        }
    } // RadErgCtrlHeadO9DataButtonCnvBCO_A36529_Visible

    /// <summary>
    /// Gets/Sets the editable  of  'RadErgCtrlHeadO9DataButtonCnvBCO_A36529' instance itself.
    /// </summary>
    public bool RadErgCtrlHeadO9DataButtonCnvBCO_A36529_Editable
    {
        get
        {
            return radErgCtrlHeadO9DataButtonCnvBCO_A36529.Editable;
        }
        set
        {
            radErgCtrlHeadO9DataButtonCnvBCO_A36529.Editable = value;
        }
    } // RadErgCtrlHeadO9DataButtonCnvBCO_A36529_Editable

    /// <summary>
	/// Gets the 'UI Name' of the field 'RadErgCtrlHeadO9DataButtonCnvBCO_A36529'
	/// </summary>
	internal string  RadErgCtrlHeadO9DataButtonCnvBCO_A36529_UILabel
    {
        get
        {
            return radErgCtrlHeadO9DataButtonCnvBCO_A36529.UIName;
        }
    }

    /// <summary>
    /// Gets/Sets the Hidden flag at instance level.   Field will be hidden even though visibility constraint returns TRUE
    /// RadErgCtrlHeadO9DataButtonCnvBCO_A36529
    /// </summary>
    internal bool RadErgCtrlHeadO9DataButtonCnvBCO_A36529_HiddenStatic
    {
        get
        {
            return radErgCtrlHeadO9DataButtonCnvBCO_A36529.HiddenStatic;           
        }
        set
        {
            radErgCtrlHeadO9DataButtonCnvBCO_A36529.HiddenStatic = value;
        }
    } // RadErgCtrlHeadO9DataButtonCnvBCO_A36529_Hidden

    /// <summary>
    /// Gets/Sets the Hidden flag at instance level.   Field will be hidden even though visibility constraint returns TRUE
    /// RadErgCtrlHeadO9DataButtonCnvBCO_A36529
    /// </summary>
    internal bool RadErgCtrlHeadO9DataButtonCnvBCO_A36529_HiddenDynamic
    {
        get
        {
            return radErgCtrlHeadO9DataButtonCnvBCO_A36529.HiddenDynamic;           
        }
        set
        {
            radErgCtrlHeadO9DataButtonCnvBCO_A36529.HiddenDynamic = value;
        }
    } // RadErgCtrlHeadO9DataButtonCnvBCO_A36529_Hidden


    /// <summary>
    /// Gets The diff mark of radErgCtrlHeadO9DataButtonCnvBCO_A36529 
    /// </summary>
    public bool RadErgCtrlHeadO9DataButtonCnvBCO_A36529_HasDiffs
    {
        get
        {
            return radErgCtrlHeadO9DataButtonCnvBCO_A36529._HasDiffs ;
        }
    }


    #endregion // RadErgCtrlHeadO9DataButtonCnvBCO_A36529

#region PropertyForField 'CHO9DataButtonConvIndex_A41414'

   /// <summary>
   /// Gets/Sets the value of 'CHO9DataButtonConvIndex_A41414'.
   /// </summary>
    public int CHO9DataButtonConvIndex_A41414Value
    {
        get
        {
            // The stored value is the referenced record index, and 0 stands for Unassigned.
            return cHO9DataButtonConvIndex_A41414.Value;
        }
        set
        {
                cHO9DataButtonConvIndex_A41414.Value = value;
        }
    } // public CHO9DataButtonConvIndex_A41414
    /// <summary>
    /// Gets/Sets the property of  'CHO9DataButtonConvIndex_A41414' at instance level. 
    /// </summary>  
    public string CHO9DataButtonConvIndex_A41414_UIValue
    {
        get
        {
                return cHO9DataButtonConvIndex_A41414.UIValue;
        }
        set
        {
                cHO9DataButtonConvIndex_A41414.UIValue = value;
        }
    } // public CHO9DataButtonConvIndex_A41414
    /// <summary>
    /// Gets the 'CHO9DataButtonConvIndex_A41414' back end object.
    /// </summary>
    public AcpRecRefField CHO9DataButtonConvIndex_A41414
    {
        get
        {
            return cHO9DataButtonConvIndex_A41414;
        }
    }// public CHO9DataButtonConvIndex_A41414

    /// <summary>
	/// Gets/Sets the visibility of  'CHO9DataButtonConvIndex_A41414' instance itself.
	/// </summary>
    public bool CHO9DataButtonConvIndex_A41414_Applicable
    {
        get
        {
            return cHO9DataButtonConvIndex_A41414.Applicable;
        }
        set
        {
            cHO9DataButtonConvIndex_A41414.Applicable = value;
        }
    } // CHO9DataButtonConvIndex_A41414_Applicable


    /// <summary>
    /// Gets/Sets the Valid  of  'CHO9DataButtonConvIndex_A41414' instance itself.
    /// </summary>
    public bool CHO9DataButtonConvIndex_A41414_Valid
    {
        get
        {
            return cHO9DataButtonConvIndex_A41414.Valid;
        }
        set
        {
            cHO9DataButtonConvIndex_A41414.Valid = value;
        }
    } // CHO9DataButtonConvIndex_A41414_Valid
    /// <summary>
    /// Gets/Sets the Visible flag of 'CHO9DataButtonConvIndex_A41414' instance itself.
    /// </summary>
    public bool CHO9DataButtonConvIndex_A41414_Visible
    {
        get
        {
            return cHO9DataButtonConvIndex_A41414.Visible;
        }
        set
        {
            cHO9DataButtonConvIndex_A41414.Visible = value;
        }
    } // CHO9DataButtonConvIndex_A41414_Visible

    /// <summary>
    /// Gets/Sets the editable  of  'CHO9DataButtonConvIndex_A41414' instance itself.
    /// </summary>
    public bool CHO9DataButtonConvIndex_A41414_Editable
    {
        get
        {
            return cHO9DataButtonConvIndex_A41414.Editable;
        }
        set
        {
            cHO9DataButtonConvIndex_A41414.Editable = value;
        }
    } // CHO9DataButtonConvIndex_A41414_Editable

    /// <summary>
	/// Gets the 'UI Name' of the field 'CHO9DataButtonConvIndex_A41414'
	/// </summary>
	internal string  CHO9DataButtonConvIndex_A41414_UILabel
    {
        get
        {
            return cHO9DataButtonConvIndex_A41414.UIName;
        }
    }

    /// <summary>
    /// Gets/Sets the Hidden flag at instance level.   Field will be hidden even though visibility constraint returns TRUE
    /// CHO9DataButtonConvIndex_A41414
    /// </summary>
    internal bool CHO9DataButtonConvIndex_A41414_HiddenStatic
    {
        get
        {
            return cHO9DataButtonConvIndex_A41414.HiddenStatic;           
        }
        set
        {
            cHO9DataButtonConvIndex_A41414.HiddenStatic = value;
        }
    } // CHO9DataButtonConvIndex_A41414_Hidden

    /// <summary>
    /// Gets/Sets the Hidden flag at instance level.   Field will be hidden even though visibility constraint returns TRUE
    /// CHO9DataButtonConvIndex_A41414
    /// </summary>
    internal bool CHO9DataButtonConvIndex_A41414_HiddenDynamic
    {
        get
        {
            return cHO9DataButtonConvIndex_A41414.HiddenDynamic;           
        }
        set
        {
            cHO9DataButtonConvIndex_A41414.HiddenDynamic = value;
        }
    } // CHO9DataButtonConvIndex_A41414_Hidden


    /// <summary>
    /// Gets The diff mark of cHO9DataButtonConvIndex_A41414 
    /// </summary>
    public bool CHO9DataButtonConvIndex_A41414_HasDiffs
    {
        get
        {
            return cHO9DataButtonConvIndex_A41414._HasDiffs ;
        }
    }


#endregion // CHO9DataButtonConvIndex_A41414

#region PropertyForField 'CHO9DataButtonTrkIndex_A41416'

   /// <summary>
   /// Gets/Sets the value of 'CHO9DataButtonTrkIndex_A41416'.
   /// </summary>
    public int CHO9DataButtonTrkIndex_A41416Value
    {
        get
        {
            return cHO9DataButtonTrkIndex_A41416.Value;
        }
        set
        {
                cHO9DataButtonTrkIndex_A41416.Value = value;
        }
    } // public CHO9DataButtonTrkIndex_A41416
    /// <summary>
    /// Gets/Sets the property of  'CHO9DataButtonTrkIndex_A41416' at instance level. 
    /// </summary>  
    public string CHO9DataButtonTrkIndex_A41416_UIValue
    {
        get
        {
                return cHO9DataButtonTrkIndex_A41416.UIValue;
        }
        set
        {
                cHO9DataButtonTrkIndex_A41416.UIValue = value;
        }
    } // public CHO9DataButtonTrkIndex_A41416
    /// <summary>
    /// Gets the 'CHO9DataButtonTrkIndex_A41416' back end object.
    /// </summary>
    public AcpRecRefField CHO9DataButtonTrkIndex_A41416
    {
        get
        {
            return cHO9DataButtonTrkIndex_A41416;
        }
    }// public CHO9DataButtonTrkIndex_A41416

    /// <summary>
	/// Gets/Sets the visibility of  'CHO9DataButtonTrkIndex_A41416' instance itself.
	/// </summary>
    public bool CHO9DataButtonTrkIndex_A41416_Applicable
    {
        get
        {
            return cHO9DataButtonTrkIndex_A41416.Applicable;
        }
        set
        {
            cHO9DataButtonTrkIndex_A41416.Applicable = value;
        }
    } // CHO9DataButtonTrkIndex_A41416_Applicable


    /// <summary>
    /// Gets/Sets the Valid  of  'CHO9DataButtonTrkIndex_A41416' instance itself.
    /// </summary>
    public bool CHO9DataButtonTrkIndex_A41416_Valid
    {
        get
        {
            return cHO9DataButtonTrkIndex_A41416.Valid;
        }
        set
        {
            cHO9DataButtonTrkIndex_A41416.Valid = value;
        }
    } // CHO9DataButtonTrkIndex_A41416_Valid
    /// <summary>
    /// Gets/Sets the Visible flag of 'CHO9DataButtonTrkIndex_A41416' instance itself.
    /// </summary>
    public bool CHO9DataButtonTrkIndex_A41416_Visible
    {
        get
        {
            return cHO9DataButtonTrkIndex_A41416.Visible;
        }
        set
        {
            cHO9DataButtonTrkIndex_A41416.Visible = value;
        }
    } // CHO9DataButtonTrkIndex_A41416_Visible

    /// <summary>
    /// Gets/Sets the editable  of  'CHO9DataButtonTrkIndex_A41416' instance itself.
    /// </summary>
    public bool CHO9DataButtonTrkIndex_A41416_Editable
    {
        get
        {
            return cHO9DataButtonTrkIndex_A41416.Editable;
        }
        set
        {
            cHO9DataButtonTrkIndex_A41416.Editable = value;
        }
    } // CHO9DataButtonTrkIndex_A41416_Editable

    /// <summary>
	/// Gets the 'UI Name' of the field 'CHO9DataButtonTrkIndex_A41416'
	/// </summary>
	internal string  CHO9DataButtonTrkIndex_A41416_UILabel
    {
        get
        {
            return cHO9DataButtonTrkIndex_A41416.UIName;
        }
    }

    /// <summary>
    /// Gets/Sets the Hidden flag at instance level.   Field will be hidden even though visibility constraint returns TRUE
    /// CHO9DataButtonTrkIndex_A41416
    /// </summary>
    internal bool CHO9DataButtonTrkIndex_A41416_HiddenStatic
    {
        get
        {
            return cHO9DataButtonTrkIndex_A41416.HiddenStatic;           
        }
        set
        {
            cHO9DataButtonTrkIndex_A41416.HiddenStatic = value;
        }
    } // CHO9DataButtonTrkIndex_A41416_Hidden

    /// <summary>
    /// Gets/Sets the Hidden flag at instance level.   Field will be hidden even though visibility constraint returns TRUE
    /// CHO9DataButtonTrkIndex_A41416
    /// </summary>
    internal bool CHO9DataButtonTrkIndex_A41416_HiddenDynamic
    {
        get
        {
            return cHO9DataButtonTrkIndex_A41416.HiddenDynamic;           
        }
        set
        {
            cHO9DataButtonTrkIndex_A41416.HiddenDynamic = value;
        }
    } // CHO9DataButtonTrkIndex_A41416_Hidden


    /// <summary>
    /// Gets The diff mark of cHO9DataButtonTrkIndex_A41416 
    /// </summary>
    public bool CHO9DataButtonTrkIndex_A41416_HasDiffs
    {
        get
        {
            return cHO9DataButtonTrkIndex_A41416._HasDiffs ;
        }
    }


#endregion // CHO9DataButtonTrkIndex_A41416

public Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide RefRadioWide
{
    get
    {
        // Only the first record of feature 2045 is used. The `as` cast yields null if that record
        // is not a RadioWide, and SetupDependencies would then throw on DualRadio.
        return FeatureManager.GetFeature(2045)[0] as
                                        Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide;

    }
}
private IAcpRecordset GetFeature(int id)
    {
        // The result stays null unless both parent links exist.
        IAcpRecordset roReturn = null;

        // Both parent links are checked so that an unattached section yields null instead of
        // throwing.
        if (this.ParentRecset != null && this.ParentRecset.ContainerDoc != null)
        {

            roReturn = this.ParentRecset.ContainerDoc.GetFeature(id);
            
        }
        return roReturn;
    }

#endregion // PropertyForPhaseII_TrunkingFeature in the Section
#endregion // PropertyForPhaseII_Conventional in the Section

    } // public class O9DataButtonInnerSection
#pragma warning restore 1591
} // Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9
