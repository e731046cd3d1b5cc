/*
 * Represents one channel-range record in the trunking system. The constructor names it, gives it a
 * localized label and attaches one ChannelRangesMHzInnerSection, which the property reads back
 * under key 10168.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem
{
    using System;
    using AcpBusinessLayer;
    using SeldeTro;
    using CommonResources;

    [Serializable]
    public class ChannelRangesMHzInner : FeatureNode
    {
        public ChannelRangesMHzInnerSection ChannelRangesMHzInnerSection =>
            (ChannelRangesMHzInnerSection) base[10168];

        public ChannelRangesMHzInner(Recordset parent) : base(parent)
        {
            base.FeatureName="Channel Ranges (MHz)";
            base.UIName=AcgResources.ID_CHANNELRANGESMHZ;

            ChannelRangesMHzInnerSection featureSection1 = new ChannelRangesMHzInnerSection(this);
            base.AddFeatureSection(featureSection1);
        }

        /// <summary>
        /// Restores only FeatureName; it neither sets UIName nor adds a section.
        /// </summary>
        protected ChannelRangesMHzInner(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
            base.FeatureName="Channel Ranges (MHz)";
        }
    }
}
