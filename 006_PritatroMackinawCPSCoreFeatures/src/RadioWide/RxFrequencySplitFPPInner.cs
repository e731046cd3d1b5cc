/*
 * Represents one Rx Frequency Split (FPP) record. The constructor adds a single
 * RxFrequencySplitFPPInnerSection, and the typed property fetches it back by id 10097, the value
 * listed in RxFrequencySplitFPPInnerRecset.SectionNameCodes.
 */
using System;
using System.Runtime.Serialization;
using AcpBusinessLayer;

namespace Pritatro.MackinawCPS.CoreFeatures.RadioWide
{
	[Serializable]
	public class RxFrequencySplitFPPInner : FeatureNode
	{
		#region Constructors
		public RxFrequencySplitFPPInner(Recordset parent) : base(parent)
		{
			this.FeatureName = "Rx Frequency Split (FPP)";
			this.UIName = CommonResources.AcgResources.ID_RXFREQUENCYSPLITFPP;
			RxFrequencySplitFPPInnerSection featureSection = new RxFrequencySplitFPPInnerSection(this);
			AddFeatureSection(featureSection);
		}

		// Deserialization constructor
		protected RxFrequencySplitFPPInner(SerializationInfo info, StreamingContext context)
            : base(info, context)
		{
			// Only the feature name is reset after deserialization; no section is added here.
			this.FeatureName = "Rx Frequency Split (FPP)";
		}
		#endregion
		#region Properties
		public RxFrequencySplitFPPInnerSection RxFrequencySplitFPPInnerSection
		{
			get { return (RxFrequencySplitFPPInnerSection)this[10097]; }
		}
		#endregion
	}
}
