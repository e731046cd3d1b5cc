namespace Pritatro.MackinawCPS.CoreFeatures.FactoryOverrides
{
    using System;
    using System.Runtime.Serialization;
    using AcpBusinessLayer;
    using SeldeTro;
    using MackByte = System.Byte;
    using MackInt = System.Int32;
    using MackLong = System.Int64;
    using MackSByte = System.SByte;
    using MackSShort = System.Int16;
    using MackString = System.String;
    using MackULong = System.UInt64;
    using MackUShort = System.UInt16;
    using System.Collections.Generic;

    /// <summary>
    /// This section only hosts the embedded recordset of divider records. It has no fields,
    /// constraints or dependencies of its own.
    /// </summary>
    [Serializable]
    public class TxSynthesizerReferenceDividerList : FeatureSection
    {

        public TxSynthesizerReferenceDividerList(FeatureNode parent)
            : base(parent)
        {
            // The embedded recordset is created and linked both ways before Init, so records can
            // reach this section through ParentSection. The deserialization constructor does not
            // recreate it.
            innerRecset = new TxSynthesizerReferenceDividerListInnerRecset();
            base.EmbeddedRecset = innerRecset;
            innerRecset.ParentSection = this;
            Init();
        }

        protected TxSynthesizerReferenceDividerList(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        //******************************************
        // Virtual method implementations.
        //******************************************
        /// <summary>
        /// Init all the data members in the feature section.
        /// </summary>
        /// <returns> None </returns>
        /// <pre> Implementing subclasses should provide an accurate description. </pre>
        /// <post> Implementing subclasses should provide an accurate description. </post>
        public override void Init()
        {
            FeatureSectionName = "Tx Synthesizer Reference Divider List";
            Id = 10008;
            UIName = CommonResources.AcgResources.ID_TXSYNTHESIZERREFERENCEDIVIDERLIST;
            // DataTransferOrder 2 places this list after the SSI clock rate list section, which
            // uses order 1.
            DataTransferOrder = 2;
        }

        /// <summary>
        /// Both overloads set the same identity. producerFields is ignored because there are no
        /// fields here to rebuild.
        /// </summary>
        public override void Init(List<string> producerFields)
        {
            FeatureSectionName = "Tx Synthesizer Reference Divider List";
            Id = 10008;
            UIName = CommonResources.AcgResources.ID_TXSYNTHESIZERREFERENCEDIVIDERLIST;
            DataTransferOrder = 2;
        }

        /// <summary>
        /// Populate references to ancestor's and other serializable field's references.
        /// </summary>
        /// <pre> Constraints have been set. </pre>
        /// <post> All references to ancestors have been obtained allowing the expressions in the constraints to be calculated. </post>
        public override void PopulateReferences()
        {
        }

        /// <summary>
        /// Drop references which cannot be serialized.
        /// </summary>
        /// <pre> None </pre>
        /// <post> All references to ancestors have been dropped allowing instances to be serialized. </post>
        public override void DropReferences()
        {
        }

        //******************************************
        // Declaration of any constraints.
        //******************************************
        /// <summary>
        /// Set constraints for this feature section.
        /// </summary>
        /// <pre> None </pre>
        /// <post> Constraints have been set for this feature section. </post>
        public override void SetConstraints()
        {
        }

        /// <summary>
        /// Set up field dependencies for this feature section.
        /// </summary>
        /// <pre> None </pre>
        /// <post> Field dependencies have been set up for this feature section. </post>
        public override void SetupDependencies()
        {
        }

        //******************************************
        // Declaration of fields per the serialization instructions.
        //******************************************
        private TxSynthesizerReferenceDividerListInnerRecset innerRecset;

        public bool HasDiffs
        {
            get
            {
                return _HasDiffs;
            }
        }

        /// <summary>
        /// to get the reference of required feature from ->ParentRecordset
        /// </summary>
        /// <param name="id">Unique id of the feature</param>
        /// <returns>reference to the feature</returns>
        private IAcpRecordset GetFeature(Int32 id)
        {
            // This returns null when the section is detached from a recordset or document.
            IAcpRecordset returnRecordSet = null;
            if ((ParentRecset != null) && (ParentRecset.ContainerDoc != null))
            {
                returnRecordSet = ParentRecset.ContainerDoc.GetFeature(id);
            }
            return returnRecordSet;
        }
    }
}
