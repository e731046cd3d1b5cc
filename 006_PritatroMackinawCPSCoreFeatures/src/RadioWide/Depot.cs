using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using AcpBusinessLayer;
using SeldeTro;

namespace Pritatro.MackinawCPS.CoreFeatures.RadioWide
{
    /// <summary>
    /// Radio-wide depot section. Its one field, AdvancedExternalMicOnly, carries the radio's write
    /// protect flag (117 packs it as ID_RADIOWRITEPROTECTENABLED; 142's access validators read and
    /// set it). The tree gives no transfer order for the section, so it keeps the base's.
    /// </summary>
    [Serializable]
    public class Depot : FeatureSection
    {
        private AcpField<bool> advancedExternalMicOnly;

        public Depot(FeatureNode parent) : base(parent)
        {
            Init();
        }

        protected Depot(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        public override void Init()
        {
            this.InitAdvancedExternalMicOnly();
            InitSection();
        }

        public override void Init(List<string> producerFields)
        {
            if (AppInfoManager.DropOperation && producerFields != null && producerFields.Contains("AdvancedExternalMicOnly"))
            {
                this.InitAdvancedExternalMicOnly();
            }
            InitSection();
        }

        private void InitSection()
        {
            FeatureSectionName = "Depot";
            Id = 10106;
            UIName = CommonResources.AcgResources.ID_DEPOT;
        }

        private void InitAdvancedExternalMicOnly()
        {
            this.advancedExternalMicOnly = new AcpField<Boolean>(false, this, "AdvancedExternalMicOnly", CommonResources.AcgResources.ID_RADIOWRITEPROTECTENABLED);
            this.advancedExternalMicOnly.DifferentiatedUserView = DifferentiatedUserViewType.None;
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
            get { return _HasDiffs; }
        }

        public AcpField<Boolean> AdvancedExternalMicOnly
        {
            get { return this.advancedExternalMicOnly; }
        }

        public Boolean AdvancedExternalMicOnlyValue
        {
            get { return this.advancedExternalMicOnly.Value; }
            set { this.advancedExternalMicOnly.Value = value; }
        }
    }
}
