/*
 * Builds one record of the Conventional Product Independent Button list. Constructed with its
 * owning recordset, the node names itself and attaches a single
 * ConventionalProductIndependentButtonListInnerSection, which the typed property below fetches
 * back by that section's Id.
 */
using System;
using System.Runtime.Serialization;
using AcpBusinessLayer;
using CommonResources;

namespace Pritatro.MackinawCPS.CoreFeatures.Shepherds
{
    [Serializable()]
    public class ConventionalProductIndependentButtonListInner : FeatureNode
    {
        public ConventionalProductIndependentButtonListInner(Recordset parent)
            : base(parent)
        {
            FeatureName = "Conventional Product Independent Button List";
            UIName = AcgResources.ID_CONVENTIONALPRODUCTINDEPENDENTBUTTONLIST;
            ConventionalProductIndependentButtonListInnerSection featureSection = new ConventionalProductIndependentButtonListInnerSection(this);
            // The property below finds this section again through this[10026], the Id that the
            // section's Init assigns.
            AddFeatureSection(featureSection);
        }
        protected ConventionalProductIndependentButtonListInner(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            FeatureName = "Conventional Product Independent Button List";
        }
        public ConventionalProductIndependentButtonListInnerSection ConventionalProductIndependentButtonListInnerSection { get { return (ConventionalProductIndependentButtonListInnerSection)this[10026]; } }
    }
}
