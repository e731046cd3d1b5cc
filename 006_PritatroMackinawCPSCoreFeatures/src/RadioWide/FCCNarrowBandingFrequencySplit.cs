/*
 * Defines the section that owns an embedded recordset of frequency-split records and registers
 * itself as that recordset's parent section. The constructor builds the inner recordset, publishes
 * it as EmbeddedRecset and back-links it before calling Init. Init then sets the section name, id
 * 10636, UI label and transfer order 16. The reference, constraint and dependency hooks do nothing
 * here.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.XPath;

using SeldeTro;
using AcpBusinessLayer;

namespace Pritatro.MackinawCPS.CoreFeatures.RadioWide
{
	[Serializable]
    public class FCCNarrowBandingFrequencySplit : FeatureSection
    {
		/// <summary>
		/// Same object as EmbeddedRecset, kept with its concrete type so the constructor can set
		/// ParentSection on it.
		/// </summary>
		private FCCNarrowBandingFrequencySplitInnerRecset innerRecset;
		
		#region Constructors

        public FCCNarrowBandingFrequencySplit(FeatureNode parent)
            : base(parent)
        {
            // Created before Init runs, so the embedded recordset and its ParentSection link are
            // in place by the time the section's identity is set.
            this.innerRecset = new FCCNarrowBandingFrequencySplitInnerRecset();
			this.EmbeddedRecset = this.innerRecset;
			this.innerRecset.ParentSection = this;
            this.Init();
        }

		/// <summary>
		/// Ctor added to enable serialization
		/// </summary>
		protected FCCNarrowBandingFrequencySplit(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			//No other initialization is need here, other than what has been 
			//already performed in the Base Classes
		}

        #endregion

		#region Public Members

		public override void Init()
		{
			this.FeatureSectionName = "FCC Narrow Banding Frequency Split";
			// The parent RadioWide's FCCNarrowBandingFrequencySplit accessor looks this section up
			// by this id, so the two values must stay equal.
			this.Id = 10636;
			this.UIName = CommonResources.AcgResources.ID_FCCNARROWBANDINGFREQUENCYSPLIT;
			this.DataTransferOrder = 16;
		}

		/// <summary>
		/// Sets the same values as Init() and does not read the producer field list.
		/// </summary>
		public override void Init(List<string> producerFields)
		{
			this.FeatureSectionName = "FCC Narrow Banding Frequency Split";
			this.Id = 10636;
			this.UIName = CommonResources.AcgResources.ID_FCCNARROWBANDINGFREQUENCYSPLIT;
			this.DataTransferOrder = 16;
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

		public new bool HasDiffs
		{
			get { return base._HasDiffs; }
		}

        #endregion

        #region Helper Methods

        /// <summary>
        /// Returns null when there is no parent recordset or when that recordset has no container
        /// document.
        /// </summary>
        private IAcpRecordset GetFeature(int id)
        {
            IAcpRecordset feat = null;
            if (this.ParentRecset != null && this.ParentRecset.ContainerDoc != null)
            {
                feat = this.ParentRecset.ContainerDoc.GetFeature(id);
            }
            return feat;
        }

       
		#endregion
	}
}
