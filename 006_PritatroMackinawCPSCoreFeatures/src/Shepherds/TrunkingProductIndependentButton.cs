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
	/// Feature Section Trunking Product Independent Button 
	/// </summary>
	[Serializable]
	public class TrunkingProductIndependentButton : FeatureSection
	{
		#region List Variables
		/// <summary>
		/// Owned recordset that holds the button list entries; created once in the public
		/// constructor and exposed through EmbeddedRecset.
		/// </summary>
		TrunkingProductIndependentButtonListInnerRecset innerRecset;
		#endregion //List Variables

		#region Fields

		#endregion //Fields

		#region Constructors

		/// <summary>
		/// The recordset is wired up before Init so the section and its embedded list refer to each
		/// other from the start.
		/// </summary>
		public TrunkingProductIndependentButton(FeatureNode parent)
			: base(parent)
		{
			innerRecset = new TrunkingProductIndependentButtonListInnerRecset();
			EmbeddedRecset = innerRecset;
			// Back link from the recordset to this section; set before Init so Init can already
			// rely on it.
			innerRecset.ParentSection = this;
			Init();
		}

		/// <summary>
		/// The deserialization path does not create innerRecset or call Init, so those fields are
		/// left as the stream restores them.
		/// </summary>
		protected TrunkingProductIndependentButton(SerializationInfo info, StreamingContext context)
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
			FeatureSectionName = "Trunking Product Independent Button";
			//run-time property
			Id = 10027;
			//run-time property
			UIName = AcgResources.ID_TRUNKINGPRODUCTINDEPENDENTBUTTON;
			//run-time property (to support differentiated data transfer)
			DataTransferOrder = 6;
		}
		/// <summary>
		/// Sets the same values as Init(); the producerFields list is not used here.
		/// </summary>
		public override void Init(List<string> producerFields)
		{
			//run-time property
			FeatureSectionName = "Trunking Product Independent Button";
			//run-time property
			Id = 10027;
			//run-time property
			UIName = AcgResources.ID_TRUNKINGPRODUCTINDEPENDENTBUTTON;
			//run-time property (to support differentiated data transfer)
			DataTransferOrder = 6;
		}
		public override void PopulateReferences()
		{
			// Populate any reference links (References: TrunkingProductIndependentButtonListInnerSection.TrunkingProductIndependentButtonKey)
		}
		public override void DropReferences()
		{
			// Drop any reference links (References: TrunkingProductIndependentButtonListInnerSection.TrunkingProductIndependentButtonKey)
		}
		public override void SetConstraints()
		{
			// Based on the logic generated constraint checkers
		}
		public override void SetupDependencies()
		{
			// Based on the setup of the compu fields generated the field dependency mappings
		}

		/// <summary>
		/// Exposes the base diff flag read-only to callers outside the class.
		/// </summary>
		public Boolean HasDiffs
		{
			get { return _HasDiffs; }
		}

		/// <summary>
		/// Returns null when there is no parent recordset or no container document, so callers must
		/// handle a null result.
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



		} // END class TrunkingProductIndependentButton
} // END namespace Pritatro.MackinawCPS.CoreFeatures.Shepherds
