/*
 * Defines the General section of the O9 control head. It carries an O9InnerRecset as its embedded
 * recordset and identifies itself with id 10626 and data transfer order 1. The public constructor
 * wires the recordset in both directions before calling Init; the deserialization constructor does
 * neither.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9
{
    [System.Serializable]
    public class General : AcpBusinessLayer.FeatureSection
    {
        private O9InnerRecset innerRecset = null;
        public General(AcpBusinessLayer.FeatureNode parent) : base(parent)
        {
            this.innerRecset = new O9InnerRecset();
            this.EmbeddedRecset = this.innerRecset;
            // Back link from the recordset to this section, so that after construction each one
            // refers to the other.
            this.innerRecset.ParentSection = this;
            this.Init();
        }
        protected General(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }
        public override void Init()
        {
            this.FeatureSectionName = "General";
            this.Id = 10626;
            this.UIName = CommonResources.AcgResources.ID_GENERAL;
            this.DataTransferOrder = 1;
        }
        /// <summary>
        /// producerFields is not read; this overload sets the same four values as Init().
        /// </summary>
        public override void Init(System.Collections.Generic.List<string> producerFields)
        {
            this.FeatureSectionName = "General";
            this.Id = 10626;
            this.UIName = CommonResources.AcgResources.ID_GENERAL;
            this.DataTransferOrder = 1;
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
            // Returns null without querying when the section has no parent recordset or that
            // recordset has no container document.
            if (this.ParentRecset != null && this.ParentRecset.ContainerDoc != null)
            {
                featureSet = this.ParentRecset.ContainerDoc.GetFeature(id);
            }
            return featureSet;
        }
    }
}
