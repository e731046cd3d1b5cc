using System;
using System.Runtime.Serialization;
using AcpBusinessLayer;
using SeldeTro;
using CommonResources;

namespace Pritatro.MackinawCPS.CoreFeatures.ActionConsolidation
{
    /// <summary>
    /// Recordset of feature 4008: one Action Consolidation record per consolidated action list.
    /// The tree gives no record limits for it, so Min, Max and the default count keep the base's.
    /// </summary>
    [Serializable]
    public class ActionConsolidationRecset : Recordset
    {
        public ActionConsolidationRecset()
            : base("Action Consolidation")
        {
            this.SetValues();
        }

        public ActionConsolidationRecset(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            if (info == null)
                throw new ArgumentNullException(CommonResources.AcgResources.ID_INFO);
            this.SetValues();
        }

        public override FeatureNode CreateDefaultRecord()
        {
            return new ActionConsolidation(this);
        }

        internal void SetValues()
        {
            this.Id = 4008;
            this.SingleInstance = false;
            this.UIPagePath = "AllFeatures;Component\\Radio Ergonomics Configuration\\Action Consolidation\\ActionConsolidation.xaml";
            this.UIName = AcgResources.ID_ACTIONCONSOLIDATION;
            this.KeySeed = AcgResources.ID_ACTIONCONSOLIDATION;
        }
    }

    /// <summary>
    /// One row of a consolidated action list; it holds one section, with id 10614.
    /// </summary>
    [Serializable]
    public class ConsolidatedActionsInner : FeatureNode
    {
        public ConsolidatedActionsInnerSection ConsolidatedActionsInnerSection
        {
            get { return (ConsolidatedActionsInnerSection)this[10614]; }
        }

        public ConsolidatedActionsInner(Recordset parent)
            : base(parent)
        {
            this.FeatureName = "Consolidated Actions";
            this.UIName = AcgResources.ID_CONSOLIDATEDACTIONS;
            this.AddFeatureSection(new ConsolidatedActionsInnerSection(this));
        }

        protected ConsolidatedActionsInner(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            this.FeatureName = "Consolidated Actions";
        }
    }

    /// <summary>
    /// The rows of one Action Consolidation record's General section. The tree gives no row
    /// limits for it, so Min, Max and the default count keep the base's.
    /// </summary>
    [Serializable]
    public class ConsolidatedActionsInnerRecset : Recordset
    {
        public ConsolidatedActionsInnerRecset()
            : base(AcgResources.ID_CONSOLIDATEDACTIONS)
        {
            this.SetValues();
        }

        public ConsolidatedActionsInnerRecset(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            if (info == null)
                throw new ArgumentNullException(CommonResources.AcgResources.ID_INFO);
            this.SetValues();
        }

        public override FeatureNode CreateDefaultRecord()
        {
            return new ConsolidatedActionsInner(this);
        }

        internal void SetValues()
        {
            this.SingleInstance = false;
            this.UIName = AcgResources.ID_CONSOLIDATEDACTIONS;
            this.DataTransferOrder = 1;
        }
    }
}
