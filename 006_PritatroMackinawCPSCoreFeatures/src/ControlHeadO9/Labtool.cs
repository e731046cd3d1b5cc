/*
 * Defines the Labtool section of the O9 control head. Its embedded recordset is a
 * BottomFunctionButtonBCOListInnerRecset, and the section identifies itself with id 10628 and data
 * transfer order 7. Construction mirrors General: create the recordset, attach it, link it back to
 * this section, then run Init.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9
{
    [System.Serializable]
    public class Labtool : AcpBusinessLayer.FeatureSection
    {
        private BottomFunctionButtonBCOListInnerRecset innerRecset = null;
        public Labtool(AcpBusinessLayer.FeatureNode parent) : base(parent)
        {
            this.innerRecset = new BottomFunctionButtonBCOListInnerRecset();
            this.EmbeddedRecset = this.innerRecset;
            // Links the recordset back to this section before Init runs, so both are connected
            // from the start.
            this.innerRecset.ParentSection = this;
            this.Init();
        }
        protected Labtool(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }
        public override void Init()
        {
            this.FeatureSectionName = "Labtool";
            this.Id = 10628;
            this.UIName = CommonResources.AcgResources.ID_LABTOOL;
            this.DataTransferOrder = 7;
        }
        /// <summary>
        /// The producerFields list is ignored; the values match the parameterless Init.
        /// </summary>
        public override void Init(System.Collections.Generic.List<string> producerFields)
        {
            this.FeatureSectionName = "Labtool";
            this.Id = 10628;
            this.UIName = CommonResources.AcgResources.ID_LABTOOL;
            // Order 7 places this section after General, which uses order 1.
            this.DataTransferOrder = 7;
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
        public bool HasDiffs
        {
            get
            {
                return this._HasDiffs;
            }
        }
        private SeldeTro.IAcpRecordset GetFeature(int id)
        {
            SeldeTro.IAcpRecordset featureSet = null;
            // Both the parent recordset and its container document must exist; otherwise the
            // method returns null.
            if (this.ParentRecset != null && this.ParentRecset.ContainerDoc != null)
            {
                featureSet = this.ParentRecset.ContainerDoc.GetFeature(id);
            }
            return featureSet;
        }
    }
}
