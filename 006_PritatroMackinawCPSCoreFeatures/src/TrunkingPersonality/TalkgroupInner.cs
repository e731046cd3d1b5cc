/*
 * Represents one talkgroup record, a feature node that, when built with a parent recordset,
 * creates its inner section, adds it to itself and exposes it through a typed property.
 */
using System;

using AcpBusinessLayer;

using SeldeTro;
using CommonResources;
namespace Pritatro.MackinawCPS.CoreFeatures.TrunkingPersonality
{
    [Serializable]
    public class TalkgroupInner : FeatureNode
    {
        #region Nodes
        public TalkgroupInnerSection TalkgroupInnerSection
        {
            // Looks up child 10180, the same value as SectionNameCodes.TalkGroup, and yields null
            // if that child is missing or of another type.
            get { return base[10180] as TalkgroupInnerSection; }
        }
        #endregion

        #region Constructors
        public TalkgroupInner(Recordset parent)
            : base(parent)          
        {
            base.FeatureName = "Talkgroup";
            base.UIName = AcgResources.ID_TALKGROUP;
            TalkgroupInnerSection innerSection = new TalkgroupInnerSection(this);
            base.AddFeatureSection(innerSection);
        }

        protected TalkgroupInner(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
            base.FeatureName = "Talkgroup";
        }
        #endregion
    }
}
