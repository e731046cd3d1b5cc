/*
 * DTMFTimingInner is one record node of the DTMF timing recordset, and its main constructor names
 * it and adds one DTMFTimingInnerSection. The deserialization constructor restores only
 * FeatureName.
 */
using System;

using System.Runtime.Serialization;
using SeldeTro;
using AcpBusinessLayer;

namespace Pritatro.MackinawCPS.CoreFeatures.PhoneWide
{
    [Serializable]
    public class DTMFTimingInner : FeatureNode     // Inner record
    {
        public DTMFTimingInnerSection DTMFTimingInnerSection
        {
            // Fetched by key 10003 through the indexer with as, so this is null if that entry is
            // absent or has another type.
            get { return this[10003] as DTMFTimingInnerSection; }
        }

        #region ctors
        public DTMFTimingInner(Recordset parent) : base(parent)
        {
            this.FeatureName = "DTMF Timing";
			this.UIName = CommonResources.AcgResources.ID_DTMFTIMING;
			
			DTMFTimingInnerSection cfgSection = new DTMFTimingInnerSection(this);
			AddFeatureSection(cfgSection);

        }

        // Deserialization constructor
		protected DTMFTimingInner(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			this.FeatureName = "DTMF Timing";
		}
		#endregion
    }
}
