/*
 * Defines one record of the Tx synthesizer reference divider list. The constructor builds a
 * TxSynthesizerReferenceDividerListInnerSection with this node as its parent and registers it, and
 * the property reads that section back through the node's indexer. The deserialization constructor
 * only restores the feature name and does not build a new section.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.FactoryOverrides
{
    using System;
    using System.Runtime.Serialization;
    using AcpBusinessLayer;
    using SeldeTro;
    using MackInt = System.Int32;
    using MackByte = System.Byte;
    using MackLong = System.Int64;
    using MackSByte = System.SByte;
    using MackSShort = System.Int16;
    using MackString = System.String;
    using MackULong = System.UInt64;
    using MackUShort = System.UInt16;

    [Serializable]
    public class TxSynthesizerReferenceDividerListInner : FeatureNode
    {
        /// <summary>
        /// Looks up the entry stored under id 10009 and casts it to the section type.
        /// </summary>
        public TxSynthesizerReferenceDividerListInnerSection TxSynthesizerReferenceDividerListInnerSection
        {
            get { return (TxSynthesizerReferenceDividerListInnerSection)this[10009]; }
        }

        public TxSynthesizerReferenceDividerListInner(Recordset parent)
            : base(parent)
        {
            this.FeatureName = "Tx Synthesizer Reference Divider List";
            this.UIName = CommonResources.AcgResources.ID_TXSYNTHESIZERREFERENCEDIVIDERLIST;

            TxSynthesizerReferenceDividerListInnerSection txSynthesizerReferenceDividerListInnerSection = new TxSynthesizerReferenceDividerListInnerSection(this);
            this.AddFeatureSection(txSynthesizerReferenceDividerListInnerSection);
        }

        /// <summary>
        /// Unlike the public constructor, this one adds no section and sets no UIName.
        /// </summary>
        protected TxSynthesizerReferenceDividerListInner(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            this.FeatureName = "Tx Synthesizer Reference Divider List";
        }
    }
}
