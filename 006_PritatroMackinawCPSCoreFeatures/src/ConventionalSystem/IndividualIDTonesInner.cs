/*
 * One entry in the individual ID tone list. The public constructor names the node and attaches a
 * single IndividualIDTonesInnerSection, which the property fetches back by its section id 10783.
 */
using AcpBusinessLayer;
using SeldeTro;
using CommonResources;
using Features.Converters;
using System;
using System.Runtime.Serialization;
namespace Pritatro.MackinawCPS.CoreFeatures.ConventionalSystem
{
    [Serializable]
    public class IndividualIDTonesInner : FeatureNode
    {
        public IndividualIDTonesInnerSection IndividualIDTonesInnerSection
        {
            get
            {
                // 10783 must equal the Id set in IndividualIDTonesInnerSection.Init. If the
                // indexer returns an object of another type, this explicit cast throws.
                return (IndividualIDTonesInnerSection)this[10783];
            }
        }
        public IndividualIDTonesInner(Recordset parent) : base(parent)
        {
            this.FeatureName = "Individual ID Tones";
            this.UIName = AcgResources.ID_INDIVIDUALIDTONES;
            IndividualIDTonesInnerSection featureSection0 = new IndividualIDTonesInnerSection(this);
            this.AddFeatureSection(featureSection0);
        }
        /// <summary>
        /// Unlike the public constructor, this one sets neither UIName nor adds a section.
        /// </summary>
        protected IndividualIDTonesInner(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            this.FeatureName = "Individual ID Tones";
        }
    }
}
