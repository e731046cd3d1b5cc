/*
 * Builds one record of the Conventional Shepherd list. Constructed with its owning recordset, the
 * node names itself and attaches a ConventionalShepherdListInnerSection, which the typed property
 * fetches back by Id 10036.
 */
using System;
using System.Runtime.Serialization;
using AcpBusinessLayer;
using CommonResources;

namespace Pritatro.MackinawCPS.CoreFeatures.Shepherds
{
    [Serializable()]
    public class ConventionalShepherdListInner : FeatureNode
    {
        public ConventionalShepherdListInner(Recordset parent)
            : base(parent)
        {
            FeatureName = "Conventional Shepherd List";
            UIName = AcgResources.ID_CONVENTIONALSHEPHERDLIST;
            ConventionalShepherdListInnerSection featureSection = new ConventionalShepherdListInnerSection(this);
            AddFeatureSection(featureSection);
        }
        /// <summary>
        /// Unlike the public constructor, this one sets only the feature name and adds no section
        /// itself.
        /// </summary>
        protected ConventionalShepherdListInner(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            FeatureName = "Conventional Shepherd List";
        }
        public ConventionalShepherdListInnerSection ConventionalShepherdListInnerSection { get { return (ConventionalShepherdListInnerSection)this[10036]; } }
    }
}
