using System;
using System.Collections.Generic;
using AcpBusinessLayer;
using Pritatro.MackinawCPS.CoreFeatures.DataWide;
using System.Runtime.Serialization;
using SeldeTro;


namespace Pritatro.MackinawCPS.CoreFeatures.EnhancedDataPortList
{
    /// <summary>
    /// This class implements the Enhanced Data Port Table section
    /// </summary>
    [Serializable]
    public class EnhancedDataPortTableInnerSection : AcpBusinessLayer.FeatureSection
    {
        /// <summary>
        /// Data Wide Enh Data Port List Port Num  
        /// </summary>
        private AcpSimpleRangeField dataWideEnhDataPortListPortNum_A42008;
        
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the EnhancedDataPortTableInnerSection class.
        /// </summary>
        /// <param name="parent">Parent feature node</param>
        public EnhancedDataPortTableInnerSection(AcpBusinessLayer.FeatureNode parent)
            :base(parent)
        {
            Init();
        }

        /// <summary>
        /// Initializes a new instance of the EnhancedDataPortTableInnerSection class.
        /// </summary>
        /// <param name="info">The System.Runtime.Serialization.SerializationInfo to populate with data.</param>
        /// <param name="context">The destination (see System.Runtime.Serialization.StreamingContext) for this serialization.</param>
        protected EnhancedDataPortTableInnerSection(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        #endregion

        #region Initialization

        /// <summary>
        /// This method initializes the section and all dataobjects contained in it
        /// </summary>
        public override void Init()
        {
            // The port field takes values from 1 to 65535; the trailing arguments are passed as
            // given.
            dataWideEnhDataPortListPortNum_A42008 = new AcpSimpleRangeField(1031, this, "DataWideEnhDataPortListPortNum_A42008", CommonResources.AcgResources.ID_PORTNUMBER, 1, 65535, null, null, 0, 1);
            // The field is set up the same way in both Init overloads; a change to one should be
            // copied to the other.
            dataWideEnhDataPortListPortNum_A42008.DifferentiatedUserView = DifferentiatedUserViewType.None;
            dataWideEnhDataPortListPortNum_A42008.DataTransferOrder = 32;
            dataWideEnhDataPortListPortNum_A42008.ShowHexValue = false;
            base.FeatureSectionName = "Enhanced Data Port Table";
            // 10768 is the key that EnhancedDataPortTableInner uses to look up this section.
            base.Id = 10768;
            base.UIName =CommonResources.AcgResources.ID_ENHANCEDDATAPORTTABLE;
            // This section's transfer order is 2, and the port field within it is 32.
            base.DataTransferOrder = 2;
        }
        
        /// <summary>
        /// Initializes the section and all dataobjects contained in it
        /// </summary>
        /// <param name="producerFields">producer fields</param>
        public override void Init(List<string> producerFields)
        {
            // The field is rebuilt only during a drop operation, and only when the producer list
            // names it; otherwise the existing field is kept.
            if (AppInfoManager.DropOperation && producerFields != null)
            {
                if (producerFields.Contains("DataWideEnhDataPortListPortNum_A42008"))
                {
                    // This overload passes no 1 to 65535 range, unlike Init().
                    dataWideEnhDataPortListPortNum_A42008 = new AcpSimpleRangeField(1031, this, "DataWideEnhDataPortListPortNum_A42008", CommonResources.AcgResources.ID_PORTNUMBER, null, null, 0, 1);
                    dataWideEnhDataPortListPortNum_A42008.DifferentiatedUserView = DifferentiatedUserViewType.None;
                    dataWideEnhDataPortListPortNum_A42008.DataTransferOrder = 32;
                    dataWideEnhDataPortListPortNum_A42008.ShowHexValue = false;
                }

            }
            // The section identity is set on every call, whether or not the field was rebuilt.
            base.FeatureSectionName = "Enhanced Data Port Table";
            base.Id = 10768;
            base.UIName =CommonResources.AcgResources.ID_ENHANCEDDATAPORTTABLE;
            base.DataTransferOrder = 2;
        }
        #endregion

        #region References

        /// <summary>
        /// This method finds and sets the reference values it requires
        /// </summary>
        public override void PopulateReferences()
        {

        }

        /// <summary>
        /// This method releases all it's reference values
        /// </summary>
        public override void DropReferences()
        {

        }

        #endregion

        #region Constraints

        #region SetConstraints

        /// <summary>
        /// This method attaches the pertinent constraints to the elements
        /// </summary>
        public override void SetConstraints()
        {
            // The constraint delegates are assigned after Init, so the field must already exist;
            // calling this before Init throws.
            dataWideEnhDataPortListPortNum_A42008.IsApplicable = EnhancedDataPortListConstraints.ConPortNumberApplicable;
            dataWideEnhDataPortListPortNum_A42008.IsValid = EnhancedDataPortListConstraints.ConPortNumberIsValid;
        }

        #endregion

        #region Dependencies

        /// <summary>
        /// Set the dependencies between fields in this feature section and other fields this field depends on
        /// </summary>
        public override void SetupDependencies()
        {
            // The port field depends on the authentication UDP port, so a change there makes this
            // field recalculate.
            RefDataWide.PortConfiguration.DataConfDataWidePortConAuthenticationUDPPort_A37608.AddDependentObject(dataWideEnhDataPortListPortNum_A42008);
            // The WIFI OTAP and keyloading port fields depend on this port field and recalculate
            // when it changes, along with the adds and removals handled in the recordset.
            dataWideEnhDataPortListPortNum_A42008.AddDependentObject((FeatureManager.GetFeature(2028)[0][10632] as PortConfiguration).DataWideWIFIOTAPTCPPort_42627);
            // The first record of feature 2028 must exist and its section 10632 must be a
            // PortConfiguration, or this line throws.
            dataWideEnhDataPortListPortNum_A42008.AddDependentObject((FeatureManager.GetFeature(2028)[0][10632] as PortConfiguration).DataWideKVLKeyloadingUDPPort_43205);
        }
        #endregion

        #endregion

        /// <summary>
        /// Determines whether this record has differences from the mounted with file.
        /// </summary>
        /// <value>
        ///     <c>true</c> if this record has differences from the mounted with file; otherwise, <c>false</c>.
        /// </value>
        public bool HasDiffs
        {
            get { return _HasDiffs; }
        }

        #region Fields

        #region DataWideEnhDataPortListPortNum_A42008 Field

        /// <summary>
        /// Gets or sets the Source code <UI_LABEL> DataWideEnhDataPortListPortNum_A42008Value int
        /// Storage variable for the <UILabel> DataWideEnhDataPortListPortNum_A42008</see>
        /// property.
        /// </summary>
        /// <value>The Port number.</value>
        public int DataWideEnhDataPortListPortNum_A42008Value
        {
            // These members forward to the field object, so each throws if Init has not created
            // it.
            get { return dataWideEnhDataPortListPortNum_A42008.Value; }
            set { dataWideEnhDataPortListPortNum_A42008.Value = value; }
        }
        

        /// <summary>
        /// Gets or sets the Source code <UI_LABEL> DataWideEnhDataPortListPortNum_A42008 AcpRangeField
        /// Storage variable for the <UILabel> DataWideEnhDataPortListPortNum_A42008</see>
        /// property.
        /// </summary>
        /// <value>The Port number.</value>
        public AcpSimpleRangeField DataWideEnhDataPortListPortNum_A42008
        {
            get { return dataWideEnhDataPortListPortNum_A42008; }
        }
        

        /// <summary>
        /// Gets or sets the Source code <UI_LABEL> DataWideEnhDataPortListPortNum_A42008 UIValue
        /// Storage variable for the <UILabel> DataWideEnhDataPortListPortNum_A42008</see>
        /// property.
        /// </summary>
        /// <value>The Port number.</value>
        public string DataWideEnhDataPortListPortNum_A42008_UIValue
        {
            get { return dataWideEnhDataPortListPortNum_A42008.UIValue; }
            set { dataWideEnhDataPortListPortNum_A42008.UIValue = value; }
        }

        /// <summary>
        /// Gets or sets the Source code <UI_LABEL> DataWideEnhDataPortListPortNum_A42008 Min
        /// Storage variable for the <UILabel> DataWideEnhDataPortListPortNum_A42008</see>
        /// property.
        /// </summary>
        /// <value>The Port number.</value>
        internal int DataWideEnhDataPortListPortNum_A42008Min
        {
            get { return dataWideEnhDataPortListPortNum_A42008.Min; }
            // Changing Min or Max here changes the range used to check the port number.
            set { dataWideEnhDataPortListPortNum_A42008.Min = value; }
        }

        /// <summary>
        /// Gets or sets the Source code <UI_LABEL> DataWideEnhDataPortListPortNum_A42008 Max
        /// Storage variable for the <UILabel> DataWideEnhDataPortListPortNum_A42008</see>
        /// property.
        /// </summary>
        /// <value>The Port number.</value>
        internal int DataWideEnhDataPortListPortNum_A42008Max
        {
            get { return dataWideEnhDataPortListPortNum_A42008.Max; }
            set { dataWideEnhDataPortListPortNum_A42008.Max = value; }
        }

        /// <summary>
        /// Gets or sets the Source code <UI_LABEL> DataWideEnhDataPortListPortNum_A42008 Step
        /// Storage variable for the <UILabel> DataWideEnhDataPortListPortNum_A42008</see>
        /// property.
        /// </summary>
        /// <value>The Port number.</value>
        internal int DataWideEnhDataPortListPortNum_A42008Step
        {
            get { return dataWideEnhDataPortListPortNum_A42008.StepSize; }
            set { dataWideEnhDataPortListPortNum_A42008.StepSize = value; }
        }

        /// <summary>
        /// Gets or sets the Source code <UI_LABEL> DataWideEnhDataPortListPortNum_A42008 Applicable
        /// Storage variable for the <UILabel> DataWideEnhDataPortListPortNum_A42008</see>
        /// property.
        /// </summary>
        /// <value>The Port number.</value>
        public bool DataWideEnhDataPortListPortNum_A42008_Applicable
        {
            get { return dataWideEnhDataPortListPortNum_A42008.Applicable; }
            set { dataWideEnhDataPortListPortNum_A42008.Applicable = value; }
        }

        /// <summary>
        /// Gets or sets the Source code <UI_LABEL> DataWideEnhDataPortListPortNum_A42008 Valid
        /// Storage variable for the <UILabel> DataWideEnhDataPortListPortNum_A42008</see>
        /// property.
        /// </summary>
        /// <value>The Port number.</value>
        public bool DataWideEnhDataPortListPortNum_A42008_Valid
        {
            get { return dataWideEnhDataPortListPortNum_A42008.Valid; }
            set { dataWideEnhDataPortListPortNum_A42008.Valid = value; }
        }

        /// <summary>
        /// Gets or sets the Source code <UI_LABEL> DataWideEnhDataPortListPortNum_A42008 Visible
        /// Storage variable for the <UILabel> DataWideEnhDataPortListPortNum_A42008</see>
        /// property.
        /// </summary>
        /// <value>The Port number.</value>
        public bool DataWideEnhDataPortListPortNum_A42008_Visible
        {
            get { return dataWideEnhDataPortListPortNum_A42008.Visible; }
            set { dataWideEnhDataPortListPortNum_A42008.Visible = value; }
        }

        /// <summary>
        /// Gets or sets the Source code <UI_LABEL> DataWideEnhDataPortListPortNum_A42008 Editable
        /// Storage variable for the <UILabel> DataWideEnhDataPortListPortNum_A42008</see>
        /// property.
        /// </summary>
        /// <value>The Port number.</value>
        public bool DataWideEnhDataPortListPortNum_A42008_Editable
        {
            get { return dataWideEnhDataPortListPortNum_A42008.Editable; }
            set { dataWideEnhDataPortListPortNum_A42008.Editable = value; }
        }

        /// <summary>
        /// Gets or sets the Source code <UI_LABEL> DataWideEnhDataPortListPortNum_A42008 UILabel
        /// Storage variable for the <UILabel> DataWideEnhDataPortListPortNum_A42008</see>
        /// property.
        /// </summary>
        /// <value>The Port number.</value>
        internal string DataWideEnhDataPortListPortNum_A42008_UILabel
        {
            get { return dataWideEnhDataPortListPortNum_A42008.UIName; }
        }

        /// <summary>
        /// Gets or sets the Source code <UI_LABEL> DataWideEnhDataPortListPortNum_A42008 HiddenStatic
        /// Storage variable for the <UILabel> DataWideEnhDataPortListPortNum_A42008</see>
        /// property.
        /// </summary>
        /// <value>The Port number.</value>
        internal bool DataWideEnhDataPortListPortNum_A42008_HiddenStatic
        {
            get { return dataWideEnhDataPortListPortNum_A42008.HiddenStatic; }
            set { dataWideEnhDataPortListPortNum_A42008.HiddenStatic = value; }
        }

        /// <summary>
        /// Gets or sets the Source code <UI_LABEL> DataWideEnhDataPortListPortNum_A42008 HiddenDynamic
        /// Storage variable for the <UILabel> DataWideEnhDataPortListPortNum_A42008</see>
        /// property.
        /// </summary>
        /// <value>The Port number.</value>
        internal bool DataWideEnhDataPortListPortNum_A42008_HiddenDynamic
        {
            get { return dataWideEnhDataPortListPortNum_A42008.HiddenDynamic; }
            set { dataWideEnhDataPortListPortNum_A42008.HiddenDynamic = value; }
        }

        /// <summary>
        /// Gets or sets the Source code <UI_LABEL> DataWideEnhDataPortListPortNum_A42008 HasDiffs
        /// Storage variable for the <UILabel> DataWideEnhDataPortListPortNum_A42008</see>
        /// property.
        /// </summary>
        /// <value>The Port number.</value>
        public bool DataWideEnhDataPortListPortNum_A42008_HasDiffs
        {
            get { return dataWideEnhDataPortListPortNum_A42008._HasDiffs; }
        }

        #endregion

        /// <summary>
        /// Return the reference to DataWide section.
        /// </summary>
        public Pritatro.MackinawCPS.CoreFeatures.DataWide.DataWide RefDataWide
        {
            // The feature manager is asked on every access; an empty data-wide recordset throws
            // here instead of returning null.
            get { return (FeatureManager.GetFeature(2028)[0] as Pritatro.MackinawCPS.CoreFeatures.DataWide.DataWide); }
        }
        /// <summary>
        /// Returns a specific feature given its name
        /// </summary>
        /// <param name="id">Id for the feature</param>
        /// <returns> Reference to the container document feature</returns>
        private IAcpRecordset GetFeature(int id)
        {
            IAcpRecordset retVal = null;

            // This returns null when the section has no parent recordset or container document.
            if (ParentRecset != null && ParentRecset.ContainerDoc != null)
            {
                retVal = ParentRecset.ContainerDoc.GetFeature(id);
            }
            return retVal;

        }
        #endregion
    }
}
