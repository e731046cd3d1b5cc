using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using AcpBusinessLayer;
using SeldeTro;
using CommonResources;

namespace Pritatro.MackinawCPS.CoreFeatures.Shepherds
{
    /// <summary>
    /// Section holding the key field of one independent button list entry.
    /// </summary>
    [Serializable()]
    public class ConventionalProductIndependentButtonListInnerSection : FeatureSection
    {
        //Declare references to persistent fields in section
        private AcpKeyField conventionalProductIndependentButtonKey;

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
        public ConventionalProductIndependentButtonListInnerSection(FeatureNode parent)
            : base(parent)
        {
            Init();
        }
        #endregion
        #region Serialize and Deserialize
        /// <summary>
        /// Constructor for deserialization (implements ISerializable).
        /// </summary>
        protected ConventionalProductIndependentButtonListInnerSection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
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
            // The key field is created with the value 14, and its data transfer order is 12.
            conventionalProductIndependentButtonKey = new AcpKeyField(this, "ConventionalProductIndependentButtonKey",AcgResources.ID_CONVENTIONALPRODUCTINDEPENDENTBUTTONKEY,14);
            conventionalProductIndependentButtonKey.DifferentiatedUserView = DifferentiatedUserViewType.Telemetron;
            conventionalProductIndependentButtonKey.DataTransferOrder = 12;

            FeatureSectionName = "Conventional Product Independent Button List";
            Id = 10026;
            UIName = AcgResources.ID_CONVENTIONALPRODUCTINDEPENDENTBUTTONLIST;
            DataTransferOrder = 1;
        }

        /// <summary>
        /// Initializes The Feature Section, It's fields and it's embedded Recordsets.
        /// </summary>
        /// <param name="producerFields">List of Producer Field Names</param>
        public override void Init(List<string> producerFields)
        {
            // The key field is built here only during a drop operation and only when the producer
            // list names it. Otherwise it stays unset on this path, and the accessors below would
            // throw on a null field.
            if (AppInfoManager.DropOperation && producerFields != null)
            {
                if (producerFields.Contains("ConventionalProductIndependentButtonKey"))
                {
                // Keep these settings in step with Init().
                conventionalProductIndependentButtonKey = new AcpKeyField(this, "ConventionalProductIndependentButtonKey",AcgResources.ID_CONVENTIONALPRODUCTINDEPENDENTBUTTONKEY,14);
                conventionalProductIndependentButtonKey.DifferentiatedUserView = DifferentiatedUserViewType.Telemetron;
                conventionalProductIndependentButtonKey.DataTransferOrder = 12;
                }
            }
            FeatureSectionName = "Conventional Product Independent Button List";
            Id = 10026;
            UIName = AcgResources.ID_CONVENTIONALPRODUCTINDEPENDENTBUTTONLIST;
            DataTransferOrder = 1;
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
        /// Empty or whitespace-only values are ignored, so the key keeps its previous value. A null
        /// value throws, because Trim is called on it.
        /// </summary>
        public string ConventionalProductIndependentButtonKeyValue
        {
            get { return conventionalProductIndependentButtonKey.Value; }
            set { if (!string.IsNullOrEmpty(value.Trim())) conventionalProductIndependentButtonKey.Value = value; } 
        }

        /// <summary>
        /// Unlike ConventionalProductIndependentButtonKeyValue, this writes any value, including
        /// empty strings or null.
        /// </summary>
        public string ConventionalProductIndependentButtonKey_UIValue
        {
           get { return conventionalProductIndependentButtonKey.Value; }
           set { conventionalProductIndependentButtonKey.Value = value; }
        }
        public AcpKeyField ConventionalProductIndependentButtonKey { get { return conventionalProductIndependentButtonKey; } }
        public bool ConventionalProductIndependentButtonKey_Applicable { get { return conventionalProductIndependentButtonKey.Applicable; } set { conventionalProductIndependentButtonKey.Applicable = value; } }
        public bool ConventionalProductIndependentButtonKey_Valid { get { return conventionalProductIndependentButtonKey.Valid; } set { conventionalProductIndependentButtonKey.Valid = value; } }
        public bool ConventionalProductIndependentButtonKey_Visible { get { return conventionalProductIndependentButtonKey.Visible; } set { conventionalProductIndependentButtonKey.Visible = value; } }
        public bool ConventionalProductIndependentButtonKey_Editable { get { return conventionalProductIndependentButtonKey.Editable; } set { conventionalProductIndependentButtonKey.Editable = value; } }
        internal string ConventionalProductIndependentButtonKey_UILabel { get { return conventionalProductIndependentButtonKey.UIName; } }
        internal bool ConventionalProductIndependentButtonKey_HiddenStatic { get { return conventionalProductIndependentButtonKey.HiddenStatic; } set { conventionalProductIndependentButtonKey.HiddenStatic = value; } }
        internal bool ConventionalProductIndependentButtonKey_HiddenDynamic { get { return conventionalProductIndependentButtonKey.HiddenDynamic; } set { conventionalProductIndependentButtonKey.HiddenDynamic = value; } }
        public bool ConventionalProductIndependentButtonKey_HasDiffs { get { return conventionalProductIndependentButtonKey._HasDiffs; } }
 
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
