/*
 * One record of the frequency-split recordset, created by that recordset's CreateDefaultRecord.
 * The constructor attaches a single inner section holding the start and end frequency fields, and
 * the accessor fetches that section back by its id.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.XPath;

using SeldeTro;
using AcpBusinessLayer;

namespace Pritatro.MackinawCPS.CoreFeatures.RadioWide
{
	[Serializable]
    public class FCCNarrowBandingFrequencySplitInner : FeatureNode
    {		
		#region Constructors

        public FCCNarrowBandingFrequencySplitInner(Recordset parent)
            : base(parent)
        {
            this.FeatureName = "FCC Narrow Banding Frequency Split";
            this.UIName = CommonResources.AcgResources.ID_FCCNARROWBANDINGFREQUENCYSPLIT;
			FCCNarrowBandingFrequencySplitInnerSection section = new FCCNarrowBandingFrequencySplitInnerSection(this);
			this.AddFeatureSection(section);
        }

		/// <summary>
		/// Ctor added to enable serialization
		/// </summary>
		protected FCCNarrowBandingFrequencySplitInner(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Only the feature name is set here; the UI name and the section come from whatever
			// the base deserialization restores.
			this.FeatureName = "FCC Narrow Banding Frequency Split";
		}

        #endregion

        #region Section Accessor Properties

		public FCCNarrowBandingFrequencySplitInnerSection FCCNarrowBandingFrequencySplitInnerSection
		{
			// 10635 is the Id the inner section assigns in both Init overloads, so changing one
			// without the other makes this lookup miss the section.
			get { return (FCCNarrowBandingFrequencySplitInnerSection)this[10635]; }
		}

        #endregion
	}
}
