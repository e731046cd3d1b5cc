using System;
using Pritatro.MackinawCPS.CoreFeatures.DisplayAndMenu;
using Pritatro.MackinawCPS.CoreFeatures.RadioErgonomicsWide;
using System.Collections.Generic;
using AcpBusinessLayer;
using SeldeTro;
using System.Linq;
using System.Runtime.Caching;
using CommonResources;
using ConstraintHelper;
namespace Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality
{
    [Serializable()]
    public class OneTouchInnerSection : FeatureSection
    {
        private AcpListField cnvPerOneTouchFeature_A19662;
        private AcpKeyField cnvPerOneTouchButton_A19765;
        private AcpSimpleRangeField cnvPerOneTouchIndex_A19663;
        private AcpField<String> cnvPerOneTouchAbbreviatedOneTouchAlias_A19664;

        /// <summary>
        /// The constructor builds every field through Init, so a section is usable right after
        /// construction.
        /// </summary>
        public OneTouchInnerSection ( FeatureNode parent ) : base ( parent ) { 
     		Init ( ); 
        }
        /// <summary>
        /// This is the deserialization constructor. It does not call Init, so the fields come from
        /// the serialized state.
        /// </summary>
        protected OneTouchInnerSection ( System.Runtime.Serialization.SerializationInfo info,
                                                 System.Runtime.Serialization.StreamingContext context ) : base ( info, context ) {}

        public override void Init ( )
        {
            // This is a sparse list field. The SparseConverter maps between the index table and
            // the id table of the same list, so both tables must stay the same length and in the
            // same order as the display strings.
            cnvPerOneTouchFeature_A19662 = new AcpSparseLOVField ( 38, new SparseConverter ( LOVs.indexCnvPerOneTouchFeature_A19662LovStrs, LOVs.idCnvPerOneTouchFeature_A19662LovStrs ), this, "CnvPerOneTouchFeature_A19662", AcgResources.ID_FEATURE, LOVs.CnvPerOneTouchFeature_A19662LovStrs );
			cnvPerOneTouchFeature_A19662.DifferentiatedUserView = DifferentiatedUserViewType.DynamicViewRemove;
			// DataTransferOrder sets where each field falls in the transfer sequence. The button
			// key uses -1, the feature 44, the index 122 and the alias 286.
			cnvPerOneTouchFeature_A19662.DataTransferOrder = 44;
            cnvPerOneTouchButton_A19765 = new AcpKeyField ( this, "CnvPerOneTouchButton_A19765", AcgResources.ID_BUTTON, 100 );
			cnvPerOneTouchButton_A19765.DifferentiatedUserView = DifferentiatedUserViewType.DynamicViewRemove;
			// The button key is given order -1, unlike the other three fields, which take positive
			// positions.
			cnvPerOneTouchButton_A19765.DataTransferOrder = -1;
            // The index is a range from 1 to 100 and is shown in decimal, because ShowHexValue is
            // false.
            cnvPerOneTouchIndex_A19663 = new AcpSimpleRangeField ( 1, this, "CnvPerOneTouchIndex_A19663", AcgResources.ID_INDEX, 1, 100, null, null, 0, 1 );
			// The index and alias use WholeRowRemove, while the feature and button use
			// DynamicViewRemove, so they are removed in different ways in a differentiated view.
			cnvPerOneTouchIndex_A19663.DifferentiatedUserView = DifferentiatedUserViewType.WholeRowRemove;
			cnvPerOneTouchIndex_A19663.DataTransferOrder = 122;
			cnvPerOneTouchIndex_A19663.ShowHexValue = false;
            // The alias starts empty and is constructed with 4 as its last argument.
            cnvPerOneTouchAbbreviatedOneTouchAlias_A19664 = new AcpStringField ( String.Empty, this, "CnvPerOneTouchAbbreviatedOneTouchAlias_A19664", AcgResources.ID_ABBREVIATEDONETOUCHALIAS, 4 );
			cnvPerOneTouchAbbreviatedOneTouchAlias_A19664.DifferentiatedUserView = DifferentiatedUserViewType.WholeRowRemove;
			cnvPerOneTouchAbbreviatedOneTouchAlias_A19664.DataTransferOrder = 286;
            // The section name, Id 10146, UI name and transfer order are kept identical in both
            // Init overloads.
            FeatureSectionName = "Conventional One Touch";
            Id = 10146;
            UIName = AcgResources.ID_CONVENTIONALONETOUCH;
			DataTransferOrder = 1;
		}

		public override void Init ( List<string> producerFields)
        {
			// Fields are rebuilt only during a drop operation and only for names listed in
			// producerFields. Any field whose name is not listed keeps the object it already has,
			// and a null list rebuilds nothing.
			if (AppInfoManager.DropOperation && producerFields != null)
			{
				if (producerFields.Contains("CnvPerOneTouchFeature_A19662"))
				{
					cnvPerOneTouchFeature_A19662 = new AcpSparseLOVField ( 38, new SparseConverter ( LOVs.indexCnvPerOneTouchFeature_A19662LovStrs, LOVs.idCnvPerOneTouchFeature_A19662LovStrs ), this, "CnvPerOneTouchFeature_A19662", AcgResources.ID_FEATURE, LOVs.CnvPerOneTouchFeature_A19662LovStrs );
					cnvPerOneTouchFeature_A19662.DifferentiatedUserView = DifferentiatedUserViewType.DynamicViewRemove;
					cnvPerOneTouchFeature_A19662.DataTransferOrder = 44;
				}
				if (producerFields.Contains("CnvPerOneTouchButton_A19765"))
				{
					cnvPerOneTouchButton_A19765 = new AcpKeyField ( this, "CnvPerOneTouchButton_A19765", AcgResources.ID_BUTTON, 100 );
					cnvPerOneTouchButton_A19765.DifferentiatedUserView = DifferentiatedUserViewType.DynamicViewRemove;
					cnvPerOneTouchButton_A19765.DataTransferOrder = -1;
				}
				if (producerFields.Contains("CnvPerOneTouchIndex_A19663"))
				{
			        cnvPerOneTouchIndex_A19663 = new AcpSimpleRangeField ( 1, this, "CnvPerOneTouchIndex_A19663", AcgResources.ID_INDEX, 1, 100, null, null, 0, 1 );
					cnvPerOneTouchIndex_A19663.DifferentiatedUserView = DifferentiatedUserViewType.WholeRowRemove;
					cnvPerOneTouchIndex_A19663.DataTransferOrder = 122;
					cnvPerOneTouchIndex_A19663.ShowHexValue = false;
				}
			    if (producerFields.Contains("CnvPerOneTouchAbbreviatedOneTouchAlias_A19664"))
				{
			        cnvPerOneTouchAbbreviatedOneTouchAlias_A19664 = new AcpStringField ( String.Empty, this, "CnvPerOneTouchAbbreviatedOneTouchAlias_A19664", AcgResources.ID_ABBREVIATEDONETOUCHALIAS, 4 );
					cnvPerOneTouchAbbreviatedOneTouchAlias_A19664.DifferentiatedUserView = DifferentiatedUserViewType.WholeRowRemove;
					cnvPerOneTouchAbbreviatedOneTouchAlias_A19664.DataTransferOrder = 286;
				}
			}
            // The section identity is set on every call, whether or not any field was rebuilt
            // above, so it matches what the parameterless Init sets.
            FeatureSectionName = "Conventional One Touch";
            Id = 10146;
            UIName = AcgResources.ID_CONVENTIONALONETOUCH;
			DataTransferOrder = 1;
        }

        #region PublicMembers
        public Boolean HasDiffs
        {
            get
            {
                return _HasDiffs;
            }
        }

        #region cnvPerOneTouchFeature_A19662

        /// <summary>
        ///  Property cnvPerOneTouchFeature_A19662 accesses the underlying
        ///  field that this feature has for the feature value
        /// </summary>
        public Int32 CnvPerOneTouchFeature_A19662Value
        {
            get { return cnvPerOneTouchFeature_A19662.Value; }
            set { cnvPerOneTouchFeature_A19662.Value = value; }
        }

        /// <summary>
        /// Property CnvPerOneTouchFeature_A19662_UIValue is the value for the object
        /// that should be displayed in the UI. Uses UIName Of the field value to
        /// get the value for displaying
        /// </summary>
        public String CnvPerOneTouchFeature_A19662_UIValue
        {
            get { return cnvPerOneTouchFeature_A19662.UIValue; }
            set { cnvPerOneTouchFeature_A19662.UIValue = value; }
        }

        public AcpListField CnvPerOneTouchFeature_A19662
        {
            get { return cnvPerOneTouchFeature_A19662; }
        }

        /// <summary>
        /// Property cnvPerOneTouchFeature_A19662_Applicable is to check the applicable
        /// state of the AcpField object cnvPerOneTouchFeature_A19662Value.
        /// </summary>
        public Boolean CnvPerOneTouchFeature_A19662_Applicable
        {
            get { return cnvPerOneTouchFeature_A19662.Applicable; }
            set { cnvPerOneTouchFeature_A19662.Applicable = value; }
        }

        /// <summary>
        /// Property cnvPerOneTouchFeature_A19662_valid is to check the valid
        /// state of the AcpField object cnvPerOneTouchFeature_A19662Value.
        /// </summary>
        public Boolean CnvPerOneTouchFeature_A19662_Valid
        {
            get { return cnvPerOneTouchFeature_A19662.Valid; }
            set { cnvPerOneTouchFeature_A19662.Valid = value; }
        }

        /// <summary>
        /// Property cnvPerOneTouchFeature_A19662_Visible is to check the visible
        /// state of the AcpField object cnvPerOneTouchFeature_A19662Value.
        /// </summary>
        public Boolean CnvPerOneTouchFeature_A19662_Visible
        {
            get { return cnvPerOneTouchFeature_A19662.Visible; }
            set { cnvPerOneTouchFeature_A19662.Visible = value; }
        }

        /// <summary>
        ///  Property cnvPerOneTouchFeature_A19662_editable is to check the editable
        ///  state of the AcpField object cnvPerOneTouchFeature_A19662Value.
        /// </summary>
        public Boolean CnvPerOneTouchFeature_A19662_Editable
        {
            get { return cnvPerOneTouchFeature_A19662.Editable; }
            set { cnvPerOneTouchFeature_A19662.Editable = value; }
        }

        /// <summary>
        /// Property cnvPerOneTouchFeature_A19662_UILabel gets the UIName of the field
        /// </summary>
        internal String CnvPerOneTouchFeature_A19662_UILabel
        {
            get { return cnvPerOneTouchFeature_A19662.UIName; }
        }


        /// <summary>
        /// To Check the hidden static state of the AcpField
        /// cnvPerOneTouchFeature_A19662
        /// </summary>
        internal Boolean CnvPerOneTouchFeature_A19662_HiddenStatic
        {
            get
            {
                return cnvPerOneTouchFeature_A19662.HiddenStatic;
            }
            set
            {
                cnvPerOneTouchFeature_A19662.HiddenStatic = value;
            }
        }

        /// <summary>
        /// To Check the hidden Dynamic state of the AcpField
        /// cnvPerOneTouchFeature_A19662
        /// </summary>
        internal Boolean CnvPerOneTouchFeature_A19662_HiddenDynamic
        {
            get
            {
                return cnvPerOneTouchFeature_A19662.HiddenDynamic;
            }
            set
            {
                cnvPerOneTouchFeature_A19662.HiddenDynamic = value;
            }
        }

        /// <summary>
        /// To check that the feature section or record is different.
        /// </summary>
        public Boolean CnvPerOneTouchFeature_A19662_HasDiffs
        {
            get
            {
                return cnvPerOneTouchFeature_A19662._HasDiffs;
            }
        }
        #endregion cnvPerOneTouchFeature_A19662
        #region cnvPerOneTouchButton_A19765

        /// <summary>
        ///  Property cnvPerOneTouchButton_A19765 accesses the underlying
        ///  field that this feature has for the Key value
        /// </summary>
        public String CnvPerOneTouchButton_A19765Value
        {
            get { return cnvPerOneTouchButton_A19765.Value; }
			// A value that is empty or only whitespace is ignored here, so the key already stored
			// is kept rather than being cleared to blank text.
			set { if(!String.IsNullOrEmpty(value.Trim()))
				{
					cnvPerOneTouchButton_A19765.Value = value;
				}
			}
		}

        /// <summary>
        /// Property CnvPerOneTouchButton_A19765_UIValue is the value for the object
        /// that should be displayed in the UI. Uses UIName Of the field value to
        /// get the value for displaying
        /// </summary>
        public String CnvPerOneTouchButton_A19765_UIValue
        {
            // This getter and setter use the raw key text directly. Unlike the Value setter, they
            // do not skip blank input.
            get { return cnvPerOneTouchButton_A19765.Value; }
            set { cnvPerOneTouchButton_A19765.Value = value; }
        }

        public AcpKeyField CnvPerOneTouchButton_A19765
        {
            get { return cnvPerOneTouchButton_A19765; }
        }

        /// <summary>
        /// Property cnvPerOneTouchButton_A19765_Applicable is to check the applicable
        /// state of the AcpField object cnvPerOneTouchButton_A19765Value.
        /// </summary>
        public Boolean CnvPerOneTouchButton_A19765_Applicable
        {
            get { return cnvPerOneTouchButton_A19765.Applicable; }
            set { cnvPerOneTouchButton_A19765.Applicable = value; }
        }

        /// <summary>
        /// Property cnvPerOneTouchButton_A19765_valid is to check the valid
        /// state of the AcpField object cnvPerOneTouchButton_A19765Value.
        /// </summary>
        public Boolean CnvPerOneTouchButton_A19765_Valid
        {
            get { return cnvPerOneTouchButton_A19765.Valid; }
            set { cnvPerOneTouchButton_A19765.Valid = value; }
        }

        /// <summary>
        /// Property cnvPerOneTouchButton_A19765_Visible is to check the visible
        /// state of the AcpField object cnvPerOneTouchButton_A19765Value.
        /// </summary>
        public Boolean CnvPerOneTouchButton_A19765_Visible
        {
            get { return cnvPerOneTouchButton_A19765.Visible; }
            set { cnvPerOneTouchButton_A19765.Visible = value; }
        }

        /// <summary>
        ///  Property cnvPerOneTouchButton_A19765_editable is to check the editable
        ///  state of the AcpField object cnvPerOneTouchButton_A19765Value.
        /// </summary>
        public Boolean CnvPerOneTouchButton_A19765_Editable
        {
            get { return cnvPerOneTouchButton_A19765.Editable; }
            set { cnvPerOneTouchButton_A19765.Editable = value; }
        }

        /// <summary>
        /// Property cnvPerOneTouchButton_A19765_UILabel gets the UIName of the field
        /// </summary>
        internal String CnvPerOneTouchButton_A19765_UILabel
        {
            get { return cnvPerOneTouchButton_A19765.UIName; }
        }


        /// <summary>
        /// To Check the hidden static state of the AcpField
        /// cnvPerOneTouchButton_A19765
        /// </summary>
        internal Boolean CnvPerOneTouchButton_A19765_HiddenStatic
        {
            get
            {
                return cnvPerOneTouchButton_A19765.HiddenStatic;
            }
            set
            {
                cnvPerOneTouchButton_A19765.HiddenStatic = value;
            }
        }

        /// <summary>
        /// To Check the hidden Dynamic state of the AcpField
        /// cnvPerOneTouchButton_A19765
        /// </summary>
        internal Boolean CnvPerOneTouchButton_A19765_HiddenDynamic
        {
            get
            {
                return cnvPerOneTouchButton_A19765.HiddenDynamic;
            }
            set
            {
                cnvPerOneTouchButton_A19765.HiddenDynamic = value;
            }
        }

        /// <summary>
        /// To check that the feature section or record is different.
        /// </summary>
        public Boolean CnvPerOneTouchButton_A19765_HasDiffs
        {
            get
            {
                return cnvPerOneTouchButton_A19765._HasDiffs;
            }
        }
        #endregion cnvPerOneTouchButton_A19765
        #region cnvPerOneTouchIndex_A19663

        /// <summary>
        ///  Property cnvPerOneTouchIndex_A19663 accesses the underlying
        ///  field that this feature has for the Index value
        /// </summary>
        public Int32 CnvPerOneTouchIndex_A19663Value
        {
            get { return cnvPerOneTouchIndex_A19663.Value; }
            set { cnvPerOneTouchIndex_A19663.Value = value; }
        }

        public AcpSimpleRangeField CnvPerOneTouchIndex_A19663
        {
            get { return cnvPerOneTouchIndex_A19663; }
        }

        /// <summary>
        /// Property CnvPerOneTouchIndex_A19663_UIValue is the value for the object
        /// that should be displayed in the UI. Uses UIName Of the field value to
        /// get the value for displaying
        /// </summary>
        public String CnvPerOneTouchIndex_A19663_UIValue
        {
            get { return cnvPerOneTouchIndex_A19663.UIValue; }
            set { cnvPerOneTouchIndex_A19663.UIValue = value; }
        }



        /// <summary>
        /// Min, Max and Step pass straight through to the range field. Changing them at runtime
        /// moves the bounds that the index is checked against.
        /// </summary>
        internal Int32 CnvPerOneTouchIndex_A19663Min
        {
            get { return cnvPerOneTouchIndex_A19663.Min; }
            set { cnvPerOneTouchIndex_A19663.Min = value; }
        }

        internal Int32 CnvPerOneTouchIndex_A19663Max
        {
            get { return cnvPerOneTouchIndex_A19663.Max; }
            set { cnvPerOneTouchIndex_A19663.Max = value; }
        }
        internal Int32 CnvPerOneTouchIndex_A19663Step
        {
            get { return cnvPerOneTouchIndex_A19663.StepSize; }
            set { cnvPerOneTouchIndex_A19663.StepSize = value; }
        }
        /// <summary>
        /// Property cnvPerOneTouchIndex_A19663_Applicable is to check the applicable
        /// state of the AcpField object cnvPerOneTouchIndex_A19663Value.
        /// </summary>
        public Boolean CnvPerOneTouchIndex_A19663_Applicable
        {
            get { return cnvPerOneTouchIndex_A19663.Applicable; }
            set { cnvPerOneTouchIndex_A19663.Applicable = value; }
        }

        /// <summary>
        /// Property cnvPerOneTouchIndex_A19663_valid is to check the valid
        /// state of the AcpField object cnvPerOneTouchIndex_A19663Value.
        /// </summary>
        public Boolean CnvPerOneTouchIndex_A19663_Valid
        {
            get { return cnvPerOneTouchIndex_A19663.Valid; }
            set { cnvPerOneTouchIndex_A19663.Valid = value; }
        }

        /// <summary>
        /// Property cnvPerOneTouchIndex_A19663_Visible is to check the visible
        /// state of the AcpField object cnvPerOneTouchIndex_A19663Value.
        /// </summary>
        public Boolean CnvPerOneTouchIndex_A19663_Visible
        {
            get { return cnvPerOneTouchIndex_A19663.Visible; }
            set { cnvPerOneTouchIndex_A19663.Visible = value; }
        }

        /// <summary>
        ///  Property cnvPerOneTouchIndex_A19663_editable is to check the editable
        ///  state of the AcpField object cnvPerOneTouchIndex_A19663Value.
        /// </summary>
        public Boolean CnvPerOneTouchIndex_A19663_Editable
        {
            get { return cnvPerOneTouchIndex_A19663.Editable; }
            set { cnvPerOneTouchIndex_A19663.Editable = value; }
        }

        /// <summary>
        /// Property cnvPerOneTouchIndex_A19663_UILabel gets the UIName of the field
        /// </summary>
        internal String CnvPerOneTouchIndex_A19663_UILabel
        {
            get { return cnvPerOneTouchIndex_A19663.UIName; }
        }


        /// <summary>
        /// To Check the hidden static state of the AcpField
        /// cnvPerOneTouchIndex_A19663
        /// </summary>
        internal Boolean CnvPerOneTouchIndex_A19663_HiddenStatic
        {
            get
            {
                return cnvPerOneTouchIndex_A19663.HiddenStatic;
            }
            set
            {
                cnvPerOneTouchIndex_A19663.HiddenStatic = value;
            }
        }

        /// <summary>
        /// To Check the hidden Dynamic state of the AcpField
        /// cnvPerOneTouchIndex_A19663
        /// </summary>
        internal Boolean CnvPerOneTouchIndex_A19663_HiddenDynamic
        {
            get
            {
                return cnvPerOneTouchIndex_A19663.HiddenDynamic;
            }
            set
            {
                cnvPerOneTouchIndex_A19663.HiddenDynamic = value;
            }
        }

        /// <summary>
        /// To check that the feature section or record is different.
        /// </summary>
        public Boolean CnvPerOneTouchIndex_A19663_HasDiffs
        {
            get
            {
                return cnvPerOneTouchIndex_A19663._HasDiffs;
            }
        }
        #endregion cnvPerOneTouchIndex_A19663
        #region cnvPerOneTouchAbbreviatedOneTouchAlias_A19664

        /// <summary>
        ///  Property cnvPerOneTouchAbbreviatedOneTouchAlias_A19664 accesses the underlying
        ///  field that this feature has for the Alias value
        /// </summary>
        public String CnvPerOneTouchAbbreviatedOneTouchAlias_A19664Value
        {
            get { return cnvPerOneTouchAbbreviatedOneTouchAlias_A19664.Value; }
            set { cnvPerOneTouchAbbreviatedOneTouchAlias_A19664.Value = value; }
        }

        public AcpField<String> CnvPerOneTouchAbbreviatedOneTouchAlias_A19664
        {
            get { return cnvPerOneTouchAbbreviatedOneTouchAlias_A19664; }
        }

        /// <summary>
        /// Property CnvPerOneTouchAbbreviatedOneTouchAlias_A19664_UIValue is the value for the object
        /// that should be displayed in the UI. Uses UIName Of the field value to
        /// get the value for displaying
        /// </summary>
        public String CnvPerOneTouchAbbreviatedOneTouchAlias_A19664_UIValue
        {
            // The alias has no separate display form, so this reads and writes the same text as
            // the Value property.
            get { return cnvPerOneTouchAbbreviatedOneTouchAlias_A19664.Value; }
            set { cnvPerOneTouchAbbreviatedOneTouchAlias_A19664.Value = value; }
        }

        /// <summary>
        /// Property cnvPerOneTouchAbbreviatedOneTouchAlias_A19664_Applicable is to check the applicable
        /// state of the AcpField object cnvPerOneTouchAbbreviatedOneTouchAlias_A19664Value.
        /// </summary>
        public Boolean CnvPerOneTouchAbbreviatedOneTouchAlias_A19664_Applicable
        {
            get { return cnvPerOneTouchAbbreviatedOneTouchAlias_A19664.Applicable; }
            set { cnvPerOneTouchAbbreviatedOneTouchAlias_A19664.Applicable = value; }
        }

        /// <summary>
        /// Property cnvPerOneTouchAbbreviatedOneTouchAlias_A19664_valid is to check the valid
        /// state of the AcpField object cnvPerOneTouchAbbreviatedOneTouchAlias_A19664Value.
        /// </summary>
        public Boolean CnvPerOneTouchAbbreviatedOneTouchAlias_A19664_Valid
        {
            get { return cnvPerOneTouchAbbreviatedOneTouchAlias_A19664.Valid; }
            set { cnvPerOneTouchAbbreviatedOneTouchAlias_A19664.Valid = value; }
        }

        /// <summary>
        /// Property cnvPerOneTouchAbbreviatedOneTouchAlias_A19664_Visible is to check the visible
        /// state of the AcpField object cnvPerOneTouchAbbreviatedOneTouchAlias_A19664Value.
        /// </summary>
        public Boolean CnvPerOneTouchAbbreviatedOneTouchAlias_A19664_Visible
        {
            get { return cnvPerOneTouchAbbreviatedOneTouchAlias_A19664.Visible; }
            set { cnvPerOneTouchAbbreviatedOneTouchAlias_A19664.Visible = value; }
        }

        /// <summary>
        ///  Property cnvPerOneTouchAbbreviatedOneTouchAlias_A19664_editable is to check the editable
        ///  state of the AcpField object cnvPerOneTouchAbbreviatedOneTouchAlias_A19664Value.
        /// </summary>
        public Boolean CnvPerOneTouchAbbreviatedOneTouchAlias_A19664_Editable
        {
            get { return cnvPerOneTouchAbbreviatedOneTouchAlias_A19664.Editable; }
            set { cnvPerOneTouchAbbreviatedOneTouchAlias_A19664.Editable = value; }
        }

        /// <summary>
        /// Property cnvPerOneTouchAbbreviatedOneTouchAlias_A19664_UILabel gets the UIName of the field
        /// </summary>
        internal String CnvPerOneTouchAbbreviatedOneTouchAlias_A19664_UILabel
        {
            get { return cnvPerOneTouchAbbreviatedOneTouchAlias_A19664.UIName; }
        }


        /// <summary>
        /// To Check the hidden static state of the AcpField
        /// cnvPerOneTouchAbbreviatedOneTouchAlias_A19664
        /// </summary>
        internal Boolean CnvPerOneTouchAbbreviatedOneTouchAlias_A19664_HiddenStatic
        {
            get
            {
                return cnvPerOneTouchAbbreviatedOneTouchAlias_A19664.HiddenStatic;
            }
            set
            {
                cnvPerOneTouchAbbreviatedOneTouchAlias_A19664.HiddenStatic = value;
            }
        }

        /// <summary>
        /// To Check the hidden Dynamic state of the AcpField
        /// cnvPerOneTouchAbbreviatedOneTouchAlias_A19664
        /// </summary>
        internal Boolean CnvPerOneTouchAbbreviatedOneTouchAlias_A19664_HiddenDynamic
        {
            get
            {
                return cnvPerOneTouchAbbreviatedOneTouchAlias_A19664.HiddenDynamic;
            }
            set
            {
                cnvPerOneTouchAbbreviatedOneTouchAlias_A19664.HiddenDynamic = value;
            }
        }

        /// <summary>
        /// To check that the feature section or record is different.
        /// </summary>
        public Boolean CnvPerOneTouchAbbreviatedOneTouchAlias_A19664_HasDiffs
        {
            get
            {
                return cnvPerOneTouchAbbreviatedOneTouchAlias_A19664._HasDiffs;
            }
        }
        #endregion cnvPerOneTouchAbbreviatedOneTouchAlias_A19664
        #endregion PublicMembers

#region ReferenceProperties
		public DisplayAndMenu.DisplayAndMenu RefDisplayAndMenu
		{
			get 
			{
				// This takes the first entry returned for feature id 2010. It throws if the list
				// is empty, and it yields null if that entry is not a DisplayAndMenu.
				return FeatureManager.GetFeature(2010)[0] as DisplayAndMenu.DisplayAndMenu;
			}
		}
		public RadioErgonomicsWide.RadioErgonomicsWide RefRadioErgonomicsWide
		{
			get 
			{
				// This takes the first entry for feature id 2033, with the same empty-list and
				// type rules as RefDisplayAndMenu.
				return FeatureManager.GetFeature(2033)[0] as RadioErgonomicsWide.RadioErgonomicsWide;
			}
		}
#endregion ReferenceProperties
#region ReferencesPopulateDrop
        /// <summary>
        /// No references are cached, so there is nothing to populate or drop. The Ref properties
        /// look up their features on each access.
        /// </summary>
        public override void PopulateReferences()
        {
        }
        public override void DropReferences()
        {
        }
		/// <summary>
		/// Function used to get the other records
		/// </summary>                
		/// <param name="id"> Record id</param>
		/// <returns> Record</returns>
		private IAcpRecordset GetFeature(int id)
		{
			// This returns null when the section is not attached to a recordset or when the
			// recordset has no container document, so callers must handle a null record.
			IAcpRecordset rec = null;

			if (ParentRecset != null && ParentRecset.ContainerDoc != null)
			{
				rec = ParentRecset.ContainerDoc.GetFeature(id);
			}

			return rec;
		}
#endregion ReferencesPopulateDrop
        /// <summary>
        /// These constraints govern applicability and validity. The button key is always
        /// non-editable, so it can only be set from code.
        /// </summary>
        public override void SetConstraints()
        {
            cnvPerOneTouchFeature_A19662.IsApplicable = ConventionalPersonalityConstraints.ConRSISysIsEnabled;
            cnvPerOneTouchFeature_A19662.IsIndexValid = ConventionalPersonalityConstraints.ConIsCnvOneTouchFeatValid;
            cnvPerOneTouchButton_A19765.IsEditable = AcpConstraints.AcpAlwaysNonEditable;
            cnvPerOneTouchIndex_A19663.IsApplicable = ConventionalPersonalityConstraints.ConOneTouchButtonFeatureIsEnabled;
            cnvPerOneTouchIndex_A19663.IsValid = ConventionalPersonalityConstraints.conIsCnvOneTouchIndexValid;
            cnvPerOneTouchAbbreviatedOneTouchAlias_A19664.IsApplicable = ConventionalPersonalityConstraints.conIsCnvOneTouchAbbrvivateOenTouchInvalid;
        }
        /// <summary>
        /// This registers which settings must re-evaluate the one-touch fields when they change. It
        /// reads the parent section through ParentRecset, so the recordset and its parent section
        /// must be attached before this runs. The cast to ConventionalPersonality is not checked,
        /// so a parent of another type leaves confConvFeature null and the first call below throws.
        /// </summary>
        public override void SetupDependencies()
        {
            ConventionalPersonality confConvFeature = this.ParentRecset.ParentSection.Parent as ConventionalPersonality;
            confConvFeature.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.AddDependentObject(cnvPerOneTouchFeature_A19662);
            confConvFeature.TxOptions.CnvPerTxOptionsTxVoiceSignalType_A9574.AddDependentObject(cnvPerOneTouchFeature_A19662);
            confConvFeature.RxOptions.CnvPerRxOptionsReceiveOnlyPersonality_A8916.AddDependentObject(cnvPerOneTouchFeature_A19662);
            confConvFeature.Signaling.CnvPerSignalingASTROSystem_A7498.AddDependentObject(cnvPerOneTouchFeature_A19662);
            confConvFeature.Signaling.CnvPerSignalingSignalingType_A9129.AddDependentObject(cnvPerOneTouchFeature_A19662);
            confConvFeature.RAC.CnvPerRACRepeaterAccess_A8939.AddDependentObject(cnvPerOneTouchFeature_A19662);
            confConvFeature.RAC.CnvPerRACAccessType_A7388.AddDependentObject(cnvPerOneTouchFeature_A19662);
            confConvFeature.RAC.CnvPerRACCodeType2_A8817.AddDependentObject(cnvPerOneTouchFeature_A19662);
            confConvFeature.Signaling.CnvPerSignalingSystemNumber_A9243.AddDependentObject(cnvPerOneTouchFeature_A19662);
            confConvFeature.NonASTROCall.CnvPerNonASTROCallRTTButtonAccess_A8493.AddDependentObject(cnvPerOneTouchFeature_A19662);
            // These three dependencies come from other features, found through the reference
            // properties rather than through the conventional personality parent.
            RefDisplayAndMenu.Advanced.RadioErgDispAdvanceStatusAutoExit_42158.AddDependentObject(cnvPerOneTouchFeature_A19662);
            RefRadioErgonomicsWide.HomeMode.RadErgoWideHomeModeHomeModeSelection_A8202.AddDependentObject(cnvPerOneTouchFeature_A19662);
            RefDisplayAndMenu.Advanced.RadErgoWideDispMenu_A21430.AddDependentObject(cnvPerOneTouchFeature_A19662);

            // The index depends on the feature field itself as well as on the signaling and voice
            // options below, so changing the feature choice re-evaluates the index. The index is
            // registered against only part of the settings the feature listens to.
            cnvPerOneTouchFeature_A19662.AddDependentObject(cnvPerOneTouchIndex_A19663);
            confConvFeature.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.AddDependentObject(cnvPerOneTouchIndex_A19663);
            confConvFeature.TxOptions.CnvPerTxOptionsTxVoiceSignalType_A9574.AddDependentObject(cnvPerOneTouchIndex_A19663);
            confConvFeature.RxOptions.CnvPerRxOptionsReceiveOnlyPersonality_A8916.AddDependentObject(cnvPerOneTouchIndex_A19663);
            confConvFeature.Signaling.CnvPerSignalingSystemNumber_A9243.AddDependentObject(cnvPerOneTouchIndex_A19663);
            confConvFeature.Signaling.CnvPerSignalingASTROSystem_A7498.AddDependentObject(cnvPerOneTouchIndex_A19663);
            confConvFeature.Signaling.CnvPerSignalingSignalingType_A9129.AddDependentObject(cnvPerOneTouchIndex_A19663);
        }
    }
}
