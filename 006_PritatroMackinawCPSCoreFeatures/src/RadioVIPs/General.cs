/*
 * Defines the "General" section of the Radio VIP feature, which owns an embedded Radio VIP
 * recordset. The normal constructor builds that recordset and links it both ways with this
 * section. It then calls Init to set the section's name, id, UI label and transfer order.
 */
using Common;
using System;
using SeldeTro;
using System.Collections.Generic;
using System.Runtime.Serialization;

using AcpBusinessLayer;

namespace Pritatro.MackinawCPS.CoreFeatures.RadioVIPs
{
	/// <summary>
	/// FeatureSection Class.
	/// </summary>
	[System.Serializable]
	public class General : AcpBusinessLayer.FeatureSection
	{
     
		private RadioVIPInnerRecset innerRecset;

		#region Constructors

		/// <summary>
		/// Constructor for General FeatureSection.
		/// </summary>
		public General(AcpBusinessLayer.FeatureNode parent) : base (parent)		
		{
			// The recordset and the section refer to each other: the base stores the recordset as
			// the embedded one, and its ParentSection points back here.
			this.innerRecset = new RadioVIPInnerRecset();
			base.EmbeddedRecset = innerRecset;
			this.innerRecset.ParentSection = this;

			Init();
		}

		/// <summary>
		/// Creates no recordset and skips Init, so any state comes only from the base
		/// deserialization.
		/// </summary>
		protected General(SerializationInfo info, StreamingContext context) :
			base(info, context)
		{
		}
		#endregion


		#region implemented IAcpFeatureSection Members

		public override void Init()
		{
			base.FeatureSectionName = "General";
			base.Id = 10218;
			base.UIName = CommonResources.AcgResources.ID_GENERAL;
			base.DataTransferOrder = 1;
		}

		/// <summary>
		/// producerFields is ignored; the values set match the parameterless Init.
		/// </summary>
		public override void Init(List<string> producerFields)
		{
			base.FeatureSectionName = "General";
			base.Id = 10218;
			base.UIName = CommonResources.AcgResources.ID_GENERAL;
			base.DataTransferOrder = 1;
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

        #endregion


        #region User Code
        public bool HasDiffs
        {
            get { return _HasDiffs; }
        }
        #endregion

        /// <summary>
        /// Returns null when either the parent recordset or its container document is missing,
        /// instead of throwing.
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
}
