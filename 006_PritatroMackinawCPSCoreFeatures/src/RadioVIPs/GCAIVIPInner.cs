/*
 * Defines one GCAI VIP table record: a feature node that, when built from a parent recordset,
 * names itself and attaches a single inner section, which the typed property reads back through
 * the base indexer.
 */
using System;
using System.Runtime.Serialization;
using SeldeTro;
using AcpBusinessLayer;
using CommonResources;

namespace Pritatro.MackinawCPS.CoreFeatures.RadioVIPs
{
    [Serializable]
    public class GCAIVIPInner : FeatureNode
    {
        public GCAIVIPInnerSection GCAIVIPInnerSection
        {
            get { return (GCAIVIPInnerSection)base[10798]; }
        }

        public GCAIVIPInner(Recordset parent)
            : base(parent)
        {
            FeatureName = "GCAI VIP Table";
            UIName = AcgResources.ID_GCAIVIPTABLE;

            //GCAIVIP section
            GCAIVIPInnerSection gcaiVipInnerSection = new GCAIVIPInnerSection(this);
            AddFeatureSection(gcaiVipInnerSection);
        }

        /// <summary>
        /// Unlike the public constructor, this sets only the feature name and adds no section.
        /// </summary>
        protected GCAIVIPInner(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            FeatureName = "GCAI VIP Table";
        }
    }
}
