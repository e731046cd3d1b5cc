/*
 * Defines the GCAI section of the Radio VIPs feature node, registered under id 10797. The public
 * constructor builds a GCAIVIPInnerRecset for the section's rows, embeds it and points it back at
 * the section before Init sets the name, id, UI text and transfer order.
 */
using System.ComponentModel.Design;
using AcpBusinessLayer;
using SeldeTro;
using AcpSecurityLib;
using CommonResources;
using System;
using System.Collections.Generic;
using Common;

namespace Pritatro.MackinawCPS.CoreFeatures.RadioVIPs
{
	/// <summary>
	/// Summary description for GCAI.	
	/// </summary>

	[Serializable]
	public class GCAI:
	AcpBusinessLayer.FeatureSection
	{
		public bool HasDiffs { get { return _HasDiffs;}}
		/// <summary>
		/// Gives null when there is no parent recordset or it has no container document; otherwise
		/// the container document resolves the id.
		/// </summary>
		private SeldeTro.IAcpRecordset GetFeature(int id)
		{
			SeldeTro.IAcpRecordset feature = null;
			if (ParentRecset != null && ParentRecset.ContainerDoc != null)
				feature = ParentRecset.ContainerDoc.GetFeature(id);
			return feature;
		}
		private GCAIVIPInnerRecset innerRecset;
        
    	public GCAI(AcpBusinessLayer.FeatureNode parent) : base(parent)
    	{
			innerRecset = new GCAIVIPInnerRecset();
			// The recordset is embedded and given its parent section before Init runs; the
			// serialization constructor below does neither and leaves innerRecset unassigned.
			this.EmbeddedRecset = innerRecset;
			innerRecset.ParentSection = this;
			Init();
		}

		protected GCAI(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}

    	public override void Init()
        {
			FeatureSectionName = "GCAI";
			Id	= 10797;
			UIName = CommonResources.AcgResources.ID_GCAI;
			DataTransferOrder = 2;            
        }

		/// <summary>
		/// The producer field list is ignored; this sets the same values as Init().
		/// </summary>
		public override void Init(List<string> producerFields)
		{
			FeatureSectionName = "GCAI";
			Id	= 10797;
			UIName = CommonResources.AcgResources.ID_GCAI;
			DataTransferOrder = 2;            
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
        
	}
}
