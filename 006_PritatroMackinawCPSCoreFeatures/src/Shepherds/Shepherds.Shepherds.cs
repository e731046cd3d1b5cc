/*
 * Builds the Shepherds feature node with its seven button and shepherd sections, and defines the
 * Global Shepherd section. The constructor switches the shared codeplug status to ProducerAdd,
 * adds the sections in a fixed order, then restores the previous status. Typed properties later
 * fetch each section from the node by a numeric id. GetShepherds returns feature 2013 from the
 * default document when the application is read-only, and from the feature manager otherwise.
 * GlobalShepherd owns an embedded inner recordset, links it back to itself, and sets its name, id
 * 10033 and transfer order in Init.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.Shepherds
{
    [System.Serializable]                                                     
    public class Shepherds : AcpBusinessLayer.FeatureNode             
    {
        /// <summary>
        /// Creates new Shepherds Node
        /// </summary>
        public Shepherds(AcpBusinessLayer.Recordset parent)
            : base(parent)
        {
            FeatureName = "Shepherds";
            UIName = CommonResources.AcgResources.ID_SHEPHERDS;
            UIPagePath = @"AllFeatures;Component\Radio Ergonomics Configuration\Shepherds\Shepherds.xaml";

            // Create the sections associated with Shepherds
            global::Common.CodeplugStatus originalCodeplugStatus = global::Common.CodeplugStatusManager.Status;
            // The status is ProducerAdd only while the seven sections are added. The value saved
            // just above is put back afterwards, so code running after construction sees the
            // status it had before.
            global::Common.CodeplugStatusManager.Status = global::Common.CodeplugStatus.ProducerAdd;
            AddFeatureSection(new ConventionalProductIndependentButton(this));
            AddFeatureSection(new TrunkingProductIndependentButton(this));
            AddFeatureSection(new GlobalShepherd(this));
            AddFeatureSection(new ConventionalShepherd(this));
            AddFeatureSection(new TrunkingShepherd(this));
            AddFeatureSection(new SignalIndependentProductIndependentNonProgrammableButton(this));
            AddFeatureSection(new SignalIndependentProductIndependentProgrammableButton(this));
            global::Common.CodeplugStatusManager.Status = originalCodeplugStatus;
        }
        
        /// <summary>
        /// Serialization ctor, does NOT call Initialize()
        /// </summary>
        protected Shepherds(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
            // This path sets only the three display values. It adds no sections and leaves the
            // codeplug status untouched.
            FeatureName = "Shepherds";
            UIName = CommonResources.AcgResources.ID_SHEPHERDS;
            UIPagePath = @"AllFeatures;Component\Radio Ergonomics Configuration\Shepherds\Shepherds.xaml";
        }
        
        /// <summary>
        /// ConventionalProductIndependentButton Section
        /// </summary>
        public ConventionalProductIndependentButton ConventionalProductIndependentButton
        {
            // Hard cast of whatever the node holds under 10025; an object of another type stored
            // there throws InvalidCastException here.
            get {return (ConventionalProductIndependentButton)this[10025]; }
        }

        /// <summary>
        /// TrunkingProductIndependentButton Section
        /// </summary>
        public TrunkingProductIndependentButton TrunkingProductIndependentButton
        {
            get {return (TrunkingProductIndependentButton)this[10027]; }
        }

        /// <summary>
        /// Global Shepherd Section
        /// </summary>
        public GlobalShepherd GlobalShepherd
        {
            // 10033 equals the Id that GlobalShepherd.Init assigns.
            get {return (GlobalShepherd)this[10033]; }
        }

        /// <summary>
        /// Conventional Shepherd Section
        /// </summary>
        public ConventionalShepherd ConventionalShepherd
        {
            get {return (ConventionalShepherd)this[10035]; }
        }

        /// <summary>
        /// TrunkingShepherd Section
        /// </summary>
        public TrunkingShepherd TrunkingShepherd
        {
            get {return (TrunkingShepherd)this[10037]; }
        }

        /// <summary>
        /// Signal Independent Product Independent Non-Programmable Button
        /// </summary>
        public SignalIndependentProductIndependentNonProgrammableButton SignalIndependentProductIndependentNonProgrammableButton
        {
            get {return (SignalIndependentProductIndependentNonProgrammableButton)this[10031]; }
        }

        /// <summary>
        /// Signal Independent Product Independent Programmable Button
        /// </summary>
        public SignalIndependentProductIndependentProgrammableButton SignalIndependentProductIndependentProgrammableButton
        {
            get {return (SignalIndependentProductIndependentProgrammableButton)this[10029]; }
        }

        public static SeldeTro.IAcpFeatureNode GetShepherds()
        {
            SeldeTro.IAcpFeatureNode document = null;

            if (SeldeTro.AppInfoManager.AppMode == SeldeTro.ApplicationMode.ReadOnly)
            {
                // Takes the first entry of what the default document returns for feature 2013.
                document = SeldeTro.AppInfoManager.DefaultDocument.GetFeature(2013)[0];
            } else
            {
                document = SeldeTro.FeatureManager.GetFeature(2013)[0];
            }

            return document;
        }

    }

    /// <summary>
    /// Section whose data is held in an embedded GlobalShepherdListInnerRecset.
    /// </summary>
    [System.Serializable]
    public class GlobalShepherd : AcpBusinessLayer.FeatureSection
    {
        private GlobalShepherdListInnerRecset innerRecset;

        public GlobalShepherd(AcpBusinessLayer.FeatureNode parent)
            : base(parent)
        {
            // The recordset is created, set as EmbeddedRecset and given its ParentSection
            // back-pointer before Init runs, so section and recordset refer to each other from
            // construction on.
            innerRecset = new GlobalShepherdListInnerRecset();
            EmbeddedRecset = innerRecset;
            innerRecset.ParentSection = this;

            Init();
        }

        /// <summary>
        /// Deserialization constructor: it neither creates an inner recordset nor calls Init.
        /// </summary>
        protected GlobalShepherd(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Initialize the Section
        /// </summary>
        public override void Init()
        {
            FeatureSectionName = "Global Shepherd";
            Id = 10033;
            UIName = CommonResources.AcgResources.ID_GLOBALSHEPHERD;
            DataTransferOrder = 4;
        }

        /// <summary>
        /// Overload of Initialize that supports filtered fields.
        /// </summary>
        public override void Init(System.Collections.Generic.List<string> producerFields)
        {
            // Sets the same four values as Init(); producerFields is not read, so a field filter
            // leaves this section unchanged.
            FeatureSectionName = "Global Shepherd";
            Id = 10033;
            UIName = CommonResources.AcgResources.ID_GLOBALSHEPHERD;
            DataTransferOrder = 4;
        }

        /// <summary>
        /// PopulateReferences, DropReferences, SetConstraints and SetupDependencies are all empty
        /// overrides, so calling them on this section has no effect.
        /// </summary>
        public override void PopulateReferences()
        {
            
        }

        public override void DropReferences()
        {
            
        }

        public override void SetConstraints()
        {
            
        }

        public override void SetupDependencies()
        {
            
        }

        /// <summary>
        /// Read-only view of the base's _HasDiffs flag; nothing in this class sets it.
        /// </summary>
        public bool HasDiffs                                       
        {                                                          
            get { return this._HasDiffs; }                         
        }                                                          

        /// <summary>
        /// Returns null when there is no parent recordset or that recordset has no container
        /// document; otherwise it asks the container document for the feature with the given id.
        /// </summary>
        private SeldeTro.IAcpRecordset GetFeature(int id)      
        {                                                          
            SeldeTro.IAcpRecordset doc = null;                 
            if (ParentRecset != null && ParentRecset.ContainerDoc != null)
                doc = ParentRecset.ContainerDoc.GetFeature(id);    
            return doc;                                            
        }                                                          

    }
}
