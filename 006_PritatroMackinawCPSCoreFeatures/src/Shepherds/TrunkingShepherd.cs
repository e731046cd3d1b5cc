using System;
using System.Collections.Generic;
using SeldeTro;
using AcpBusinessLayer;
using CommonResources;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace Pritatro.MackinawCPS.CoreFeatures.Shepherds
{
	/// <summary>
	/// Auto generated class  
	/// All changes made to this file maybe overwritten when file is regenerated.
	/// Feature Section Trunking Shepherd 
	/// </summary>
	[Serializable]
	public class TrunkingShepherd : FeatureSection
	{
		#region List Variables
		/// <summary>
		/// Owned recordset that holds the shepherd list entries; exposed through EmbeddedRecset.
		/// </summary>
		TrunkingShepherdListInnerRecset innerRecset;
		#endregion //List Variables

		#region Fields

		#endregion //Fields

		#region Constructors

		/// <summary>
		/// Same wiring order as the button section: recordset, embed, back link, then Init.
		/// </summary>
		public TrunkingShepherd(FeatureNode parent)
			: base(parent)
		{
			innerRecset = new TrunkingShepherdListInnerRecset();
			EmbeddedRecset = innerRecset;
			innerRecset.ParentSection = this;
			Init();
		}

		/// <summary>
		/// Does not rebuild innerRecset or call Init; those are left to the deserialized state.
		/// </summary>
		protected TrunkingShepherd(SerializationInfo info, StreamingContext context)
			: base(info,context)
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
			FeatureSectionName = "Trunking Shepherd";
			//run-time property
			Id = 10037;
			//run-time property
			UIName = AcgResources.ID_TRUNKINGSHEPHERD;
			//run-time property (to support differentiated data transfer)
			DataTransferOrder = 3;
		}
		/// <summary>
		/// Same values as Init(); the producer field list is ignored because this section has no
		/// fields of its own.
		/// </summary>
		public override void Init(List<string> producerFields)
		{
			//run-time property
			FeatureSectionName = "Trunking Shepherd";
			//run-time property
			Id = 10037;
			//run-time property
			UIName = AcgResources.ID_TRUNKINGSHEPHERD;
			//run-time property (to support differentiated data transfer)
			DataTransferOrder = 3;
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

		/// <summary>
		/// Returns null unless both the parent recordset and its container document are present.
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
		#endregion //Methods



		} // END class TrunkingShepherd
} // END namespace Pritatro.MackinawCPS.CoreFeatures.Shepherds
