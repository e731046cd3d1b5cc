using System;
using System.Runtime.Serialization;
using AcpBusinessLayer;
using SeldeTro;
using System.Collections.Generic;
using System.Linq;
using CommonResources;
namespace Pritatro.MackinawCPS.CoreFeatures.RadioWide
{
    /// <summary>
    /// Feature section with the receive band split: an end frequency, a start frequency and a band
    /// name. Its Id, section name and transfer order are set in both Init overloads and must be
    /// kept in step.
    /// </summary>
    [Serializable]
    public class RxFrequencySplitFPPInnerSection : FeatureSection
    {
    
            AcpFrequencyField radWideLabtoolRxEndFrequencySplit_A9015;
            AcpFrequencyField radWideLabtoolRxStartFrequencySplit_A9032;
            /// <summary>
            /// Declared as AcpField&lt;string&gt; but always built as AcpStringField, so the
            /// string-field constructor arguments apply.
            /// </summary>
            AcpField<string> radWideLabtoolRxBandSplitName_A24797;

            #region Constructors
            /// <summary>
            /// Init runs inside the constructor, so every field exists as soon as the section is
            /// built. The serialization constructor does not call Init and leaves field restoring
            /// to the base class.
            /// </summary>
            public RxFrequencySplitFPPInnerSection(FeatureNode parent): base(parent)
			{
                Init();
			}
            /// <summary>
            ///  Constructor to Build FS from Serialized object
            /// </summary>
            /// <param name="info"></param>
            /// <param name="context"></param>
            protected RxFrequencySplitFPPInnerSection(SerializationInfo info, StreamingContext context) : base(info, context) { }
        #endregion
            #region Init
            /// <summary>
            /// Init this FeatureSection with default values
            /// </summary>
            public override void Init()
            {
            // Default value 0, range 0 to int.MaxValue, step 1, so any non-negative int is
            // accepted. The range alone does not keep the end frequency at or above the start
            // frequency.
            radWideLabtoolRxEndFrequencySplit_A9015 = new AcpFrequencyField(0, this, "RadWideLabtoolRxEndFrequencySplit_A9015", AcgResources.ID_RXENDFREQUENCYSPLIT, 0, int.MaxValue, 1);
            this.radWideLabtoolRxEndFrequencySplit_A9015.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.OnlyForRestricted;
            // A transfer order of -1 is shared by all three fields in this section, unlike the
            // section itself, which uses 1.
            this.radWideLabtoolRxEndFrequencySplit_A9015.DataTransferOrder = -1;
            
            radWideLabtoolRxStartFrequencySplit_A9032 = new AcpFrequencyField(0, this, "RadWideLabtoolRxStartFrequencySplit_A9032", AcgResources.ID_RXSTARTFREQUENCYSPLIT, 0, int.MaxValue, 1);
            this.radWideLabtoolRxStartFrequencySplit_A9032.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.OnlyForRestricted;
            this.radWideLabtoolRxStartFrequencySplit_A9032.DataTransferOrder = -1;
            
            // The default value is the ID_VHF resource, and the last argument is 100, the same
            // value the drop-operation overload passes.
            radWideLabtoolRxBandSplitName_A24797 = new AcpStringField(AcgResources.ID_VHF, this, "RadWideLabtoolRxBandSplitName_A24797", AcgResources.ID_RXBANDSPLITNAME, 100);
            this.radWideLabtoolRxBandSplitName_A24797.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.OnlyForRestricted;
            this.radWideLabtoolRxBandSplitName_A24797.DataTransferOrder = -1;
            
            // Id 10097 and the section name must match the values in Init(List<string>), or a
            // section rebuilt during a drop operation would no longer match one built by the other
            // overload.
            FeatureSectionName = "Rx Frequency Split (FPP)";
            this.Id = 10097;           
            this.UIName = AcgResources.ID_RXFREQUENCYSPLITFPP;
            this.DataTransferOrder = 1;
            }
            /// <summary>
            /// Rebuilds only the fields whose names appear in producerFields, and only while
            /// AppInfoManager.DropOperation is set. Fields not listed keep their current objects.
            /// With a null list, or outside a drop operation, no field is rebuilt, but the section
            /// properties below are still set.
            /// </summary>
            public override void Init(List<string> producerFields)
            {
            // The names checked here must match the name strings given to the field constructors
            // exactly. Renaming one side alone stops that field from being rebuilt.
            if (AppInfoManager.DropOperation && producerFields != null)
            {if (producerFields.Contains("RadWideLabtoolRxEndFrequencySplit_A9015"))
                {
                    // Unlike Init(), this constructor passes no min, max or step, so a rebuilt
                    // field gets whatever limits that overload supplies, not the 0 to int.MaxValue
                    // range.
                    radWideLabtoolRxEndFrequencySplit_A9015 = new AcpFrequencyField(0, this, "RadWideLabtoolRxEndFrequencySplit_A9015", AcgResources.ID_RXENDFREQUENCYSPLIT);
                    this.radWideLabtoolRxEndFrequencySplit_A9015.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.OnlyForRestricted;
                    this.radWideLabtoolRxEndFrequencySplit_A9015.DataTransferOrder = -1;
                }
            if (producerFields.Contains("RadWideLabtoolRxStartFrequencySplit_A9032"))
                {
                    // The start frequency is also rebuilt without the explicit range and step used
                    // in Init().
                    radWideLabtoolRxStartFrequencySplit_A9032 = new AcpFrequencyField(0, this, "RadWideLabtoolRxStartFrequencySplit_A9032", AcgResources.ID_RXSTARTFREQUENCYSPLIT);
                    this.radWideLabtoolRxStartFrequencySplit_A9032.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.OnlyForRestricted;
                    this.radWideLabtoolRxStartFrequencySplit_A9032.DataTransferOrder = -1;
                }
            if (producerFields.Contains("RadWideLabtoolRxBandSplitName_A24797"))
                {
                    radWideLabtoolRxBandSplitName_A24797 = new AcpStringField(AcgResources.ID_VHF, this, "RadWideLabtoolRxBandSplitName_A24797", AcgResources.ID_RXBANDSPLITNAME, 100);
                    this.radWideLabtoolRxBandSplitName_A24797.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.OnlyForRestricted;
                    this.radWideLabtoolRxBandSplitName_A24797.DataTransferOrder = -1;
                }}
            // Runs whether or not the drop branch was taken, so the section identity is always
            // restored.
            FeatureSectionName = "Rx Frequency Split (FPP)";
            this.Id = 10097;           
            this.UIName = AcgResources.ID_RXFREQUENCYSPLITFPP;
            this.DataTransferOrder = 1;
            }
            #endregion //Init
        #region PopulateReferences, DropReferences, SetConstraints and SetupDependencies
        public override void PopulateReferences()
        {
			
        }
        public override void DropReferences()
        {
			
        }

        /// <summary>
        /// Keeps the band name read-only in every case. The two frequency fields are given no
        /// constraint here.
        /// </summary>
        public override void SetConstraints()
        {
            // This uses AcpConstraints.AcpAlwaysNonEditable rather than the Editable property, so
            // the band name stays locked even if RadWideLabtoolRxBandSplitName_A24797_Editable is
            // set to true.
            radWideLabtoolRxBandSplitName_A24797.IsEditable = AcpConstraints.AcpAlwaysNonEditable;
        }
        public override void SetupDependencies()
        {
				
		}
        #endregion //PopulateReferences, DropReferences, SetConstraints and SetupDependencies
		#region Fields
					/// <summary>
			/// This property defines if the FeatureSection has any diffs after the processing of the Delta XML
			/// </summary>
			public bool HasDiffs
			{
				// Exposes the section-level diff flag set by the base class when the Delta XML is
				// processed.
				get
				{ return _HasDiffs; }
			}
			/// <summary>
		/// Rx End Frequency Split
		/// (Labtool user friendly name: RadWideLabtoolRxEndFrequencySplit_A9015)
        /// </summary>
		public int RadWideLabtoolRxEndFrequencySplit_A9015Value 
		{
            // Goes straight to the field object. If the field was never created, for example after
            // serialization without Init, this throws a NullReferenceException.
            get { return radWideLabtoolRxEndFrequencySplit_A9015.Value; }
			set { radWideLabtoolRxEndFrequencySplit_A9015.Value = value; }
		}
    
		/// <summary>
        /// Rx End Frequency Split
		/// (Labtool user friendly name: RadWideLabtoolRxEndFrequencySplit_A9015)
        /// </summary>
		public string RadWideLabtoolRxEndFrequencySplit_A9015_UIValue 
		{
            // The string form of the frequency. Any parsing or formatting happens inside
            // AcpFrequencyField.
            get { return radWideLabtoolRxEndFrequencySplit_A9015.UIValue; }
			set { radWideLabtoolRxEndFrequencySplit_A9015.UIValue = value; }
		}
		
		/// <summary>
		/// Returns a reference to the concrete AcpField object.
		/// </summary>
		public AcpFrequencyField RadWideLabtoolRxEndFrequencySplit_A9015 { get { return radWideLabtoolRxEndFrequencySplit_A9015; } }
		
        /// <summary>
        /// Gets or sets the Min value of the field RadWideLabtoolRxEndFrequencySplit_A9015
        /// </summary>
        internal int RadWideLabtoolRxEndFrequencySplit_A9015Min
        {
            get { return radWideLabtoolRxEndFrequencySplit_A9015.Min; }
            // Changing Min at run time replaces the 0 lower bound set in Init().
            set { radWideLabtoolRxEndFrequencySplit_A9015.Min = value; }
        }

        /// <summary>
        /// Gets or sets the Max value of the field RadWideLabtoolRxEndFrequencySplit_A9015
        /// </summary>
        internal int RadWideLabtoolRxEndFrequencySplit_A9015Max
        {
            get { return radWideLabtoolRxEndFrequencySplit_A9015.Max; }
            set { radWideLabtoolRxEndFrequencySplit_A9015.Max = value; }
        }

        /// <summary>
        /// Gets or sets the Step value of the field RadWideLabtoolRxEndFrequencySplit_A9015
        /// </summary>
        internal int RadWideLabtoolRxEndFrequencySplit_A9015Step
        {
            get { return radWideLabtoolRxEndFrequencySplit_A9015.StepSize; }
            set { radWideLabtoolRxEndFrequencySplit_A9015.StepSize = value; }
        }        
		
		/// <summary>
		/// Gets or sets the Applicable property of the field RadWideLabtoolRxEndFrequencySplit_A9015
		/// </summary>
        public bool RadWideLabtoolRxEndFrequencySplit_A9015_Applicable
		{
            get { return radWideLabtoolRxEndFrequencySplit_A9015.Applicable; }
            set { radWideLabtoolRxEndFrequencySplit_A9015.Applicable = value; }
		}        
        
		/// <summary>
		/// Gets or sets the Valid property of the field RadWideLabtoolRxEndFrequencySplit_A9015
		/// </summary>
        public bool RadWideLabtoolRxEndFrequencySplit_A9015_Valid
		{
            get { return radWideLabtoolRxEndFrequencySplit_A9015.Valid; }
            set { radWideLabtoolRxEndFrequencySplit_A9015.Valid = value; }
		}        
        
		/// <summary>
		/// Gets or sets the Visible property of the field RadWideLabtoolRxEndFrequencySplit_A9015
		/// </summary>
        public bool RadWideLabtoolRxEndFrequencySplit_A9015_Visible
		{
            get { return radWideLabtoolRxEndFrequencySplit_A9015.Visible; }
            set { radWideLabtoolRxEndFrequencySplit_A9015.Visible = value; }
		}        
        
		/// <summary>
		/// Gets or sets the Editable property of the field RadWideLabtoolRxEndFrequencySplit_A9015
		/// </summary>
        public bool RadWideLabtoolRxEndFrequencySplit_A9015_Editable
		{
            get { return radWideLabtoolRxEndFrequencySplit_A9015.Editable; }
            set { radWideLabtoolRxEndFrequencySplit_A9015.Editable = value; }
		}        
        
		/// <summary>
		/// Gets the UILabel of the field RadWideLabtoolRxEndFrequencySplit_A9015
		/// </summary>
		internal string RadWideLabtoolRxEndFrequencySplit_A9015_UILabel
		{
            get { return radWideLabtoolRxEndFrequencySplit_A9015.UIName; }
		}        
        
		/// <summary>
		/// Gets or sets the HiddenStatic property of the field RadWideLabtoolRxEndFrequencySplit_A9015
		/// </summary>
        internal bool RadWideLabtoolRxEndFrequencySplit_A9015_HiddenStatic
		{
            get { return radWideLabtoolRxEndFrequencySplit_A9015.HiddenStatic; }
            set { radWideLabtoolRxEndFrequencySplit_A9015.HiddenStatic = value; }
		}        
        
		/// <summary>
		/// Gets or sets the HiddenDynamic property of the field RadWideLabtoolRxEndFrequencySplit_A9015
		/// </summary>
        internal bool RadWideLabtoolRxEndFrequencySplit_A9015_HiddenDynamic
		{
            get { return radWideLabtoolRxEndFrequencySplit_A9015.HiddenDynamic; }
            set { radWideLabtoolRxEndFrequencySplit_A9015.HiddenDynamic = value; }
		}        
		       
		/// <summary>
		/// This property defines if the field RadWideLabtoolRxEndFrequencySplit_A9015 has any diffs after the processing of the Delta XML
		/// </summary>
		public bool RadWideLabtoolRxEndFrequencySplit_A9015_HasDiffs
		{
            // Reads the field's own diff flag, separate from the section's HasDiffs.
            get { return radWideLabtoolRxEndFrequencySplit_A9015._HasDiffs; }
		}	
		/// <summary>
		/// Rx Start Frequency Split
		/// (Labtool user friendly name: RadWideLabtoolRxStartFrequencySplit_A9032)
        /// </summary>
		public int RadWideLabtoolRxStartFrequencySplit_A9032Value 
		{
            get { return radWideLabtoolRxStartFrequencySplit_A9032.Value; }
			set { radWideLabtoolRxStartFrequencySplit_A9032.Value = value; }
		}
    
		/// <summary>
        /// Rx Start Frequency Split
		/// (Labtool user friendly name: RadWideLabtoolRxStartFrequencySplit_A9032)
        /// </summary>
		public string RadWideLabtoolRxStartFrequencySplit_A9032_UIValue 
		{
            get { return radWideLabtoolRxStartFrequencySplit_A9032.UIValue; }
			set { radWideLabtoolRxStartFrequencySplit_A9032.UIValue = value; }
		}
		
		/// <summary>
		/// Returns a reference to the concrete AcpField object.
		/// </summary>
		public AcpFrequencyField RadWideLabtoolRxStartFrequencySplit_A9032 { get { return radWideLabtoolRxStartFrequencySplit_A9032; } }
		
        /// <summary>
        /// Gets or sets the Min value of the field RadWideLabtoolRxStartFrequencySplit_A9032
        /// </summary>
        internal int RadWideLabtoolRxStartFrequencySplit_A9032Min
        {
            get { return radWideLabtoolRxStartFrequencySplit_A9032.Min; }
            set { radWideLabtoolRxStartFrequencySplit_A9032.Min = value; }
        }

        /// <summary>
        /// Gets or sets the Max value of the field RadWideLabtoolRxStartFrequencySplit_A9032
        /// </summary>
        internal int RadWideLabtoolRxStartFrequencySplit_A9032Max
        {
            get { return radWideLabtoolRxStartFrequencySplit_A9032.Max; }
            set { radWideLabtoolRxStartFrequencySplit_A9032.Max = value; }
        }

        /// <summary>
        /// Gets or sets the Step value of the field RadWideLabtoolRxStartFrequencySplit_A9032
        /// </summary>
        internal int RadWideLabtoolRxStartFrequencySplit_A9032Step
        {
            get { return radWideLabtoolRxStartFrequencySplit_A9032.StepSize; }
            set { radWideLabtoolRxStartFrequencySplit_A9032.StepSize = value; }
        }        
		
		/// <summary>
		/// Gets or sets the Applicable property of the field RadWideLabtoolRxStartFrequencySplit_A9032
		/// </summary>
        public bool RadWideLabtoolRxStartFrequencySplit_A9032_Applicable
		{
            get { return radWideLabtoolRxStartFrequencySplit_A9032.Applicable; }
            set { radWideLabtoolRxStartFrequencySplit_A9032.Applicable = value; }
		}        
        
		/// <summary>
		/// Gets or sets the Valid property of the field RadWideLabtoolRxStartFrequencySplit_A9032
		/// </summary>
        public bool RadWideLabtoolRxStartFrequencySplit_A9032_Valid
		{
            get { return radWideLabtoolRxStartFrequencySplit_A9032.Valid; }
            set { radWideLabtoolRxStartFrequencySplit_A9032.Valid = value; }
		}        
        
		/// <summary>
		/// Gets or sets the Visible property of the field RadWideLabtoolRxStartFrequencySplit_A9032
		/// </summary>
        public bool RadWideLabtoolRxStartFrequencySplit_A9032_Visible
		{
            get { return radWideLabtoolRxStartFrequencySplit_A9032.Visible; }
            set { radWideLabtoolRxStartFrequencySplit_A9032.Visible = value; }
		}        
        
		/// <summary>
		/// Gets or sets the Editable property of the field RadWideLabtoolRxStartFrequencySplit_A9032
		/// </summary>
        public bool RadWideLabtoolRxStartFrequencySplit_A9032_Editable
		{
            get { return radWideLabtoolRxStartFrequencySplit_A9032.Editable; }
            set { radWideLabtoolRxStartFrequencySplit_A9032.Editable = value; }
		}        
        
		/// <summary>
		/// Gets the UILabel of the field RadWideLabtoolRxStartFrequencySplit_A9032
		/// </summary>
		internal string RadWideLabtoolRxStartFrequencySplit_A9032_UILabel
		{
            get { return radWideLabtoolRxStartFrequencySplit_A9032.UIName; }
		}        
        
		/// <summary>
		/// Gets or sets the HiddenStatic property of the field RadWideLabtoolRxStartFrequencySplit_A9032
		/// </summary>
        internal bool RadWideLabtoolRxStartFrequencySplit_A9032_HiddenStatic
		{
            get { return radWideLabtoolRxStartFrequencySplit_A9032.HiddenStatic; }
            set { radWideLabtoolRxStartFrequencySplit_A9032.HiddenStatic = value; }
		}        
        
		/// <summary>
		/// Gets or sets the HiddenDynamic property of the field RadWideLabtoolRxStartFrequencySplit_A9032
		/// </summary>
        internal bool RadWideLabtoolRxStartFrequencySplit_A9032_HiddenDynamic
		{
            get { return radWideLabtoolRxStartFrequencySplit_A9032.HiddenDynamic; }
            set { radWideLabtoolRxStartFrequencySplit_A9032.HiddenDynamic = value; }
		}        
		       
		/// <summary>
		/// This property defines if the field RadWideLabtoolRxStartFrequencySplit_A9032 has any diffs after the processing of the Delta XML
		/// </summary>
		public bool RadWideLabtoolRxStartFrequencySplit_A9032_HasDiffs
		{
            get { return radWideLabtoolRxStartFrequencySplit_A9032._HasDiffs; }
		}	
		/// <summary>
		/// Rx Band Split Name
		/// (Labtool user friendly name: RadWideLabtoolRxBandSplitName_A24797)
        /// </summary>
		public string RadWideLabtoolRxBandSplitName_A24797Value 
		{
            // Band name value. It cannot be edited through the UI because of SetConstraints, but
            // this setter can still write to it.
            get { return this.radWideLabtoolRxBandSplitName_A24797.Value; }
			set { this.radWideLabtoolRxBandSplitName_A24797.Value = value; }
		}
		
		/// <summary>
		/// Returns a reference to the concrete AcpField object.
		/// </summary>
		public AcpField<string> RadWideLabtoolRxBandSplitName_A24797 { get { return radWideLabtoolRxBandSplitName_A24797; } }
		
		/// <summary>
        /// Gets or sets the UI/string value of the field RadWideLabtoolRxBandSplitName_A24797
		/// </summary>
		public string RadWideLabtoolRxBandSplitName_A24797_UIValue
		{
			// There is no separate UI form for a string field, so this reads and writes the same
			// Value as the property above.
			get { return this.radWideLabtoolRxBandSplitName_A24797.Value; }
            set { this.radWideLabtoolRxBandSplitName_A24797.Value = value; }
		}        
        
		/// <summary>
		/// Gets or sets the Applicable property of the field RadWideLabtoolRxBandSplitName_A24797
		/// </summary>
        public bool RadWideLabtoolRxBandSplitName_A24797_Applicable
		{
            get { return radWideLabtoolRxBandSplitName_A24797.Applicable; }
            set { radWideLabtoolRxBandSplitName_A24797.Applicable = value; }
		}        
        
		/// <summary>
		/// Gets or sets the Valid property of the field RadWideLabtoolRxBandSplitName_A24797
		/// </summary>
        public bool RadWideLabtoolRxBandSplitName_A24797_Valid
		{
            get { return radWideLabtoolRxBandSplitName_A24797.Valid; }
            set { radWideLabtoolRxBandSplitName_A24797.Valid = value; }
		}        
        
		/// <summary>
		/// Gets or sets the Visible property of the field RadWideLabtoolRxBandSplitName_A24797
		/// </summary>
        public bool RadWideLabtoolRxBandSplitName_A24797_Visible
		{
            get { return radWideLabtoolRxBandSplitName_A24797.Visible; }
            set { radWideLabtoolRxBandSplitName_A24797.Visible = value; }
		}        
        
		/// <summary>
		/// Gets or sets the Editable property of the field RadWideLabtoolRxBandSplitName_A24797
		/// </summary>
        public bool RadWideLabtoolRxBandSplitName_A24797_Editable
		{
            get { return radWideLabtoolRxBandSplitName_A24797.Editable; }
            set { radWideLabtoolRxBandSplitName_A24797.Editable = value; }
		}        
        
		/// <summary>
		/// Gets the UILabel of the field RadWideLabtoolRxBandSplitName_A24797
		/// </summary>
		internal string RadWideLabtoolRxBandSplitName_A24797_UILabel
		{
            get { return radWideLabtoolRxBandSplitName_A24797.UIName; }
		}        
        
		/// <summary>
		/// Gets or sets the HiddenStatic property of the field RadWideLabtoolRxBandSplitName_A24797
		/// </summary>
        internal bool RadWideLabtoolRxBandSplitName_A24797_HiddenStatic
		{
            get { return radWideLabtoolRxBandSplitName_A24797.HiddenStatic; }
            set { radWideLabtoolRxBandSplitName_A24797.HiddenStatic = value; }
		}        
        
		/// <summary>
		/// Gets or sets the HiddenDynamic property of the field RadWideLabtoolRxBandSplitName_A24797
		/// </summary>
        internal bool RadWideLabtoolRxBandSplitName_A24797_HiddenDynamic
		{
            get { return radWideLabtoolRxBandSplitName_A24797.HiddenDynamic; }
            set { radWideLabtoolRxBandSplitName_A24797.HiddenDynamic = value; }
		}        
		       
		/// <summary>
		/// This property defines if the field RadWideLabtoolRxBandSplitName_A24797 has any diffs after the processing of the Delta XML
		/// </summary>
		public bool RadWideLabtoolRxBandSplitName_A24797_HasDiffs
		{
            get { return radWideLabtoolRxBandSplitName_A24797._HasDiffs; }
		}	
		#endregion //Fields

        #region Helper Methods

        /// <summary>
        /// Returns the specified feature
        /// </summary>
        /// <param name="id">Feature Id</param>
        /// <returns>The specified feature</returns>
        private IAcpRecordset GetFeature(int id)
        {
            IAcpRecordset recset = null;

            if (ParentRecset != null && ParentRecset.ContainerDoc != null)
            {
                recset = ParentRecset.ContainerDoc.GetFeature(id);
            }

            return recset;
        }

        #endregion //Helper Methods
	}
}
