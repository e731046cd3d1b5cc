using AcpBusinessLayer;
using SeldeTro;
using CommonResources;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Windows;
using System.Windows.Controls;

namespace Pritatro.MackinawCPS.CoreFeatures.PhoneWide
{
    /// <summary>
    /// The section under which this section is defined is grouped through this class.
    /// </summary>
    [Serializable]
    public class DTMFCodes : FeatureSection
    {

        /// <summary>
        /// The embedded recordset that holds the rows of the DTMF code table.
        /// </summary>
        DTMFCodesInnerRecset innerRecset;

        /// <summary>
        /// The Constructor for instantiation with a parent.
        /// </summary>
        /// <remarks>
        /// Creates the Fields for all Records created
        /// </remarks>
        public DTMFCodes(FeatureNode parent)
            : base(parent)
        {
            // The recordset is created and linked back to this section before Init runs, so its
            // ParentSection is already set when the section is set up.
            innerRecset = new DTMFCodesInnerRecset();
            EmbeddedRecset = innerRecset;
            innerRecset.ParentSection = this;
            Init();

        }


        #region Deserialization Constructor
        /// <summary>
        /// The Constructor for Deserializing the section.
        /// </summary>

        protected DTMFCodes(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        #endregion

        public override void Init()
        {
            FeatureSectionName = "DTMF Codes";
            // Id 10000 marks the outer section, and the inner section of each row uses 10001.
            Id = 10000;
            UIName = AcgResources.ID_DTMFCODES;
            DataTransferOrder = 1;


        }

        /// <summary>
        /// This overload ignores producerFields and sets the same values as Init().
        /// </summary>
        public override void Init(List<string> producerFields)
        {
            FeatureSectionName = "DTMF Codes";
            Id = 10000;
            UIName = AcgResources.ID_DTMFCODES;
            DataTransferOrder = 1;

        }

        public override void PopulateReferences()
        {
        }

        public override void DropReferences()
        {
        }

        public override void SetConstraints()
        {
        }

        public override void SetupDependencies()
        {
        }
        public bool HasDiffs
        {
            get
            {
                return _HasDiffs;
            }
        }

        /// <summary>
        /// Returns null when there is no parent recordset or containing document, so callers must
        /// handle null.
        /// </summary>
        private SeldeTro.IAcpRecordset GetFeature(int id)
        {
            SeldeTro.IAcpRecordset feature = null;
            if (ParentRecset != null && ParentRecset.ContainerDoc != null)
            {
                feature = ParentRecset.ContainerDoc.GetFeature(id);
            }
            return feature;
        }
    }

    #region Parent Record
    /// <summary>
    /// The Inner record under which this section is defined is grouped through this class.
    /// </summary>
    [Serializable]
    public class DTMFCodesInner : FeatureNode
    {
        public DTMFCodesInnerSection DTMFCodesInnerSection
        {
            // Looks up the section with Id 10001, which the constructor adds. The cast fails if a
            // section with that Id has another type.
            get { return (DTMFCodesInnerSection)this[10001]; }
        }

        public DTMFCodesInner(Recordset parent)
            : base(parent)
        {
            FeatureName = "DTMF Codes";
            UIName = AcgResources.ID_DTMFCODES;
            DTMFCodesInnerSection sec = new DTMFCodesInnerSection(this);
            AddFeatureSection(sec);
        }

        #region Deserialization Constructor
        /// <summary>
        /// The Constructor for Deserializing the section.
        /// </summary>

        protected DTMFCodesInner(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // Only the name is restored here. The inner section is expected to come back from the
            // serialized data and is not added again.
            FeatureName = "DTMF Codes";
        }
        #endregion
    }
    #endregion
}
