/*
 * Defines the Labtool section of the MPL configuration feature, which has no fields of its own.
 * Both Init overloads only set its name, id 10195, UI name and transfer order 3, and the
 * reference, constraint and dependency hooks do nothing. The id must match the one
 * MPLConfiguration.Labtool looks up.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.MPLConfiguration
{
	using System;
	using System.CodeDom.Compiler;
	using System.Collections.Generic;
	using AcpBusinessLayer;
	
	[SerializableAttribute()]
	public class Labtool : FeatureSection
	{
		
		public Labtool(FeatureNode parent) : 
				base(parent)
		{
			this.Init();
		}
		
		protected Labtool(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) :
			base(info, context)
		{
		}
		
		public override void Init()
		{
			
			this.FeatureSectionName = "Labtool";
			Id = 10195;
			UIName = CommonResources.AcgResources.ID_LABTOOL;
			DataTransferOrder = 3;
		}
		
		/// <summary>
		/// producerFields is ignored, since this section has no fields to rebuild.
		/// </summary>
		public override void Init(List<string> producerFields)
		{
			
			this.FeatureSectionName = "Labtool";
			Id = 10195;
			UIName = CommonResources.AcgResources.ID_LABTOOL;
			DataTransferOrder = 3;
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
				return this._HasDiffs;
			}
		}

		private SeldeTro.IAcpRecordset GetFeature(int id)
		{
			// Stays null unless both the parent recordset and its container document are present.
			SeldeTro.IAcpRecordset retValue = null;
			if ((ParentRecset != null))
			{
				if ((ParentRecset.ContainerDoc != null))
				{
					retValue = ParentRecset.ContainerDoc.GetFeature(id);
				}
			}

			return retValue;
		}
	}
}
