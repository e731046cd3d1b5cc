using System;
using System.Collections.Generic;
using SeldeTro;
using AcpBusinessLayer;
using CommonResources;

namespace Pritatro.MackinawCPS.CoreFeatures.RepeaterIDList
{
    /// <summary>
    /// The section of an MDC repeater ID table record. The RAC MDC repeater ID fields of the
    /// conventional personalities reference these records.
    /// </summary>
    [Serializable]
    public class MDCRepeaterIDTableInnerSection : FeatureSection
    {
        #region Constructors
        public MDCRepeaterIDTableInnerSection(FeatureNode parent) : base(parent) { Init(); }

        protected MDCRepeaterIDTableInnerSection(System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context)
            : base(info, context) { }
        #endregion

        #region Public Functions
        public override void Init()
        {
            FeatureSectionName = "MDC Repeater ID Table";
            // MDCRepeaterIDTableInner finds this section by id 10078.
            Id = 10078;
            UIName = AcgResources.ID_MDCREPEATERIDTABLE;
            DataTransferOrder = 1;
        }

        public override void Init(List<string> producerFields)
        {
            Init();
        }

        public override void PopulateReferences() { }

        public override void DropReferences() { }
        public override void SetConstraints() { }
        public override void SetupDependencies() { }
        #endregion

        #region Public Properties
        public bool HasDiffs
        {
            get
            {
                return _HasDiffs;
            }
        }
        #endregion
    }
}
