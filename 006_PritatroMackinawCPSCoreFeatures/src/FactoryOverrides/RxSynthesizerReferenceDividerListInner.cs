/*
 * One record of the reference divider list: a feature node created with its parent recordset,
 * which names itself and adds a single RxSynthesizerReferenceDividerListInnerSection. The accessor
 * fetches that section through the node's indexer with key 10007 and casts it to the section type.
 */
using CommonResources;
using System;
using Pritatro.MackinawCPS.CoreFeatures;
using AcpBusinessLayer;
using System.Runtime.Serialization;

namespace Pritatro.MackinawCPS.CoreFeatures.FactoryOverrides
{
    /// <summary>
    /// RxSynthesizerReferenceDividerListInner Feature
    /// </summary>
    [Serializable]
    public class RxSynthesizerReferenceDividerListInner : FeatureNode
    {
        //## Member Property Accessors
        /// <summary>
        /// Gets the RxSynthesizerReferenceDividerListInnerSection section
        /// </summary>
        public RxSynthesizerReferenceDividerListInnerSection RxSynthesizerReferenceDividerListInnerSection { get { return (RxSynthesizerReferenceDividerListInnerSection)this[10007];}}

        //## Constructors
		/// <summary>
        /// Constructor
        /// </summary>
        /// <param name="parent">FeatureNode</param>
        public RxSynthesizerReferenceDividerListInner(Recordset parent)
            : base(parent)
        {
	
			FeatureName = "Rx Synthesizer Reference Divider List";
			UIName = AcgResources.ID_RXSYNTHESIZERREFERENCEDIVIDERLIST;
			// Each record built by this constructor gets exactly one section, constructed with
			// this node as its parent.
			RxSynthesizerReferenceDividerListInnerSection section = new RxSynthesizerReferenceDividerListInnerSection(this);
			this.AddFeatureSection(section);
        }

        protected RxSynthesizerReferenceDividerListInner(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
			// Deserialization only resets FeatureName; no section is created or added here, unlike
			// the public constructor.
			FeatureName = "Rx Synthesizer Reference Divider List"; 

        }
	}
}
