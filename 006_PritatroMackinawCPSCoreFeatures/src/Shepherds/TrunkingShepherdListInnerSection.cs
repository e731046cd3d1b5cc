using System;
using System.Collections.Generic;
using SeldeTro;
using AcpBusinessLayer;
using CommonResources;
using AcpMsgLog;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Xml.Schema;
using AcpUIElement;

namespace Pritatro.MackinawCPS.CoreFeatures.Shepherds
{
	/// <summary>
	/// Auto generated class  
	/// All changes made to this file maybe overwritten when file is regenerated.
	/// Feature Section Trunking Shepherd List 
	/// </summary>
	[Serializable]
	public class TrunkingShepherdListInnerSection : FeatureSection
	{
		#region List Variables


		#endregion //List Variables

		#region Locals
		#endregion //Locals

		#region Constructors

		/// <summary>
		/// This entry section has no fields, so Init only sets the section's identity values.
		/// </summary>
		public TrunkingShepherdListInnerSection(FeatureNode parent)
			: base(parent)
		{
			Init();
		}

		protected TrunkingShepherdListInnerSection(SerializationInfo info, StreamingContext context)
		: base(info, context)
		{
		}

		#endregion //Constructors

		#region Methods

		/// <summary>
		/// Init() method is where all class members are initialized
		/// </summary>
		/// <remarks>
		/// The main purpose is so the obj model is initialized for re-use when we load data.
		/// </remarks>
		public override void Init()
		{
			//run-time property
			FeatureSectionName = "Trunking Shepherd List";
			//run-time property
			Id = 10038;
			//run-time property
			UIName = AcgResources.ID_TRUNKINGSHEPHERDLIST;
			//run-time property (to support differentiated data transfer)
			DataTransferOrder = 1;
		}
		/// <summary>
		/// Identical to Init(); producerFields is unused because there are no fields to rebuild on
		/// a drop.
		/// </summary>
		public override void Init(List<string> producerFields)
		{
			//run-time property
			FeatureSectionName = "Trunking Shepherd List";
			//run-time property
			Id = 10038;
			//run-time property
			UIName = AcgResources.ID_TRUNKINGSHEPHERDLIST;
			//run-time property (to support differentiated data transfer)
			DataTransferOrder = 1;
		}
		public override void PopulateReferences()
		{
			// Populate any reference links (References: None)
		}
		public override void DropReferences()
		{
			// Drop any reference links (References: None)
		}
		public override void SetConstraints()
		{
			// Based on the logic generated constraint checkers
		}
		public override void SetupDependencies()
		{
			// Based on the setup of the compu fields generated the field dependency mappings
		}

		public Boolean HasDiffs
		{
			get { return _HasDiffs; }
		}

		#endregion //Methods
		#region Private Methods
		
		/// <summary>
		/// Returns null unless a parent recordset with a container document exists.
		/// </summary>
		private IAcpRecordset GetFeature(int id)
		{
			IAcpRecordset feature = null;
			if ((ParentRecset != null) && (ParentRecset.ContainerDoc != null))
			{
				feature = ParentRecset.ContainerDoc.GetFeature(id);
			}

			return feature;
		}
		#endregion //Private Methods


		
	} // END class TrunkingShepherdListInnerSection
} // END namespace Pritatro.MackinawCPS.CoreFeatures.Shepherds
