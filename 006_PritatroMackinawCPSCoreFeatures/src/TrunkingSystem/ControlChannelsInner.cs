/*
 * Represents one control-channel record. When built with a parent recordset, the node names itself
 * and adds a single ControlChannelsInnerSection. The ControlChannelsInnerSection property later
 * fetches that section by its FEATURE_SECTIONID.
 */
using System;
using AcpBusinessLayer;
using System.Runtime.Serialization;

namespace Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem
{
    [Serializable]
    public class ControlChannelsInner : FeatureNode
    {
        #region Section Properties
        public ControlChannelsInnerSection ControlChannelsInnerSection
        {
            get { return (ControlChannelsInnerSection)this[ControlChannelsInnerSection.FEATURE_SECTIONID]; } 
        }
        #endregion Section Properties

        public ControlChannelsInner(Recordset parent) : base(parent)
        {
            this.FeatureName = "Control Channels";
            this.UIName = CommonResources.AcgResources.ID_CONTROLCHANNELS;
            ControlChannelsInnerSection secctlInnerSection = new ControlChannelsInnerSection(this);
            AddFeatureSection(secctlInnerSection);
        }

        // Required to support deserialization
        protected ControlChannelsInner(SerializationInfo info, StreamingContext context) : base(info, context)
        {
                // Only the feature name is set here; this constructor does not add the inner
                // section.
                this.FeatureName = "Control Channels";
        }
    }
}
