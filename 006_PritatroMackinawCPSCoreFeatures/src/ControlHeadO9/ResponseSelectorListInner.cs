/*
 * Defines one record of the Response Selector list: a feature node that, on normal construction,
 * creates and adds a single ResponseSelectorListInnerSection. The typed property reads that
 * section back by id 10625.
 */
using System;
using AcpBusinessLayer;
using CommonResources;

namespace Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9
{
    [Serializable()]
    public class ResponseSelectorListInner : FeatureNode
    {
        public ResponseSelectorListInnerSection ResponseSelectorListInnerSection
        {
            // Explicit cast: it throws if entry 10625 holds another type.
            get { return (ResponseSelectorListInnerSection)this[10625]; }
        }
        public ResponseSelectorListInner(Recordset parent) : base(parent)
        {
            this.FeatureName = "Response Selector";
            this.UIName = AcgResources.ID_RESPONSESELECTOR;
ResponseSelectorListInnerSection featureSection;
            featureSection = new ResponseSelectorListInnerSection(this);
            this.AddFeatureSection(featureSection);
        }
        protected ResponseSelectorListInner(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
            // Sets only FeatureName; the UI name and the section come from serialized data.
            this.FeatureName = "Response Selector";
        }
    }
}//ResponseSelectorListInner
