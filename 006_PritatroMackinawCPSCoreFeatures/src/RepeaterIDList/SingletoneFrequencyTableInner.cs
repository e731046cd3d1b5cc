/*
 * Single row of the singletone frequency table. The public constructor names the node and adds one
 * SingletoneFrequencyTableInnerSection, and the typed property reads that section back through the
 * indexer with key 10213.
 */
using System;
using AcpBusinessLayer;
using System.Windows;
using System.Runtime.Serialization;
using CommonResources;

namespace Pritatro.MackinawCPS.CoreFeatures.RepeaterIDList
{
    [Serializable]
    public class SingletoneFrequencyTableInner : FeatureNode
    {
        public SingletoneFrequencyTableInnerSection SingletoneFrequencyTableInnerSection
        {
            get
            {
                return (SingletoneFrequencyTableInnerSection)this[10213];
            }
        }

        public SingletoneFrequencyTableInner(Recordset parent)
            : base(parent)
        {
            FeatureName = "Singletone Frequency Table";
            UIName = AcgResources.ID_SINGLETONEFREQUENCYTABLE;
            SingletoneFrequencyTableInnerSection featureSection = new SingletoneFrequencyTableInnerSection(this);
            this.AddFeatureSection(featureSection);
        }

        /// <summary>
        /// Only FeatureName is set here; unlike the public constructor, no section is added.
        /// </summary>
        protected SingletoneFrequencyTableInner(SerializationInfo info, StreamingContext context) :
            base(info, context)
        {
            FeatureName = "Singletone Frequency Table";
        }

    }
}
