using System;
using System.Runtime.Serialization;

using SeldeTro;
using AcpBusinessLayer;

namespace Pritatro.MackinawCPS.CoreFeatures.RadioWide
{
	/// <summary>
    /// This is a feature node class. TxFrequencySplitFPPInner is instantiated in TxFrequencySplitFPPInnerRecset.cs class.
    /// </summary>
    [Serializable]
	public class TxFrequencySplitFPPInner : AcpBusinessLayer.FeatureNode
	{
        /// <summary>
        /// reference to the Tx Frequency Split (FPP) feature section.
        /// </summary>
        public TxFrequencySplitFPPInnerSection TxFrequencySplitFPPInnerSection
        {
            // The indexer is keyed by section Id 10095; the cast throws if that slot holds a
            // different section type.
            get { return (TxFrequencySplitFPPInnerSection)this[10095]; }
        }

		/// <summary>
		/// Constructor.
		/// </summary>
        /// <param name="parent">Recordset -- Recordset this node belongs to.</param>
        public TxFrequencySplitFPPInner(AcpBusinessLayer.Recordset parent)
            : base(parent)
        {
            FeatureName = "Tx Frequency Split (FPP)";
           
            UIName = CommonResources.AcgResources.ID_TXFREQUENCYSPLITFPP;
            // Every new record gets its default section at creation, so the property above finds
            // it.
            TxFrequencySplitFPPInnerSection defaultFeatureSection = new TxFrequencySplitFPPInnerSection(this);

            AddFeatureSection(defaultFeatureSection);
        }

        protected TxFrequencySplitFPPInner(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // The deserialization path only restores the name; its sections are expected to come
            // from the serialized data.
            FeatureName = "Tx Frequency Split (FPP)";
        }
	}
}
