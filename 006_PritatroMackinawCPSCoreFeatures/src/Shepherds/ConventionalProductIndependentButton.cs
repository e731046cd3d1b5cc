using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using AcpBusinessLayer;
using SeldeTro;
using CommonResources;

namespace Pritatro.MackinawCPS.CoreFeatures.Shepherds
{
    /// <summary>
    /// Section with no fields of its own; it holds the embedded recordset of independent button
    /// list entries.
    /// </summary>
    [Serializable()]
    public class ConventionalProductIndependentButton : FeatureSection
    {
        private ConventionalProductIndependentButtonListInnerRecset innerRecset;
        #region .NET constructor

        /// <summary>
        /// Constructor
        /// </summary>
        /// <remarks>
        /// Methodology:
        /// 1. Instantiate this feature and add a reference to a "m_Feature_Name_Rec"
        /// 2. Create a reference to each field that will exist in the section.
        /// 3. Add constraints
        /// 4. Set dependency rules.
        /// 
        /// Requirements for this constructor:
        /// 1. It will need the feature node that is the immediate ancestor of this feature section.
        /// 
        /// Calls:
        /// 1. Establish references to all of the fields that are part of this section.
        /// 2. Set the constraints
        /// 3. set the dependency rules between individual fields in the section or features
        /// outside the section
        /// </remarks>
        /// <param name="parent"></param>
        public ConventionalProductIndependentButton(FeatureNode parent)
            : base(parent)
        {
            //1.
            innerRecset = new ConventionalProductIndependentButtonListInnerRecset();
            // The recordset is attached and told its parent before Init, so the section and its
            // list are linked from the start.
            EmbeddedRecset = innerRecset;
            innerRecset.ParentSection = this;
            Init();
        }
        #endregion
        #region Serialize and Deserialize
        /// <summary>
        /// Constructor for deserialization (implements ISerializable).
        /// </summary>
        protected ConventionalProductIndependentButton(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }
        #endregion
        /// <summary>
        /// Do not Call directly as  it does not initialize its Embedded Recordsets and Fields. More Related to performance(speed) issues.
        /// Call Init(List<string> producerFields) Instead.
        /// </summary>
        public override void Init()
        {
            // Only sets the section's identity; the embedded recordset is built in the constructor
            // and no fields are created here.
            FeatureSectionName = "Conventional Product Independent Button";
            Id = 10025;
            UIName = AcgResources.ID_CONVENTIONALPRODUCTINDEPENDENTBUTTON;
            DataTransferOrder = 5;
        }
        /// <summary>
        /// Initializes The Feature Section, It's fields and it's embedded Recordsets.
        /// </summary>
        /// <param name="producerFields">List of Producer Field Names</param>
        public override void Init(List<string> producerFields)
        {
            FeatureSectionName = "Conventional Product Independent Button";
            Id = 10025;
            UIName = AcgResources.ID_CONVENTIONALPRODUCTINDEPENDENTBUTTON;
            DataTransferOrder = 5;
        }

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
        public bool HasDiffs { get { return _HasDiffs; } }

        /// <summary>
        /// Returns null when the section is not yet attached to a recordset in a document.
        /// </summary>
        private IAcpRecordset GetFeature(int id)
        {
            IAcpRecordset recordset = null;

            // Make sure that the feature we're calling is a dictionary feature.
            // non-dictionary features are not available through the parentRecset.
            if ((ParentRecset != null) &&
                (ParentRecset.ContainerDoc != null))
            {
                recordset = ParentRecset.ContainerDoc.GetFeature(id);
            }

            return recordset;
        }
    }
}
