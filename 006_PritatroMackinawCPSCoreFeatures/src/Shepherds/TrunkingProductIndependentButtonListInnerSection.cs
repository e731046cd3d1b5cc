using System;
using System.Collections.Generic;
using System.Linq;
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
	/// Feature Section Trunking Product Independent Button List 
	/// </summary>
	[Serializable]
	public class TrunkingProductIndependentButtonListInnerSection : FeatureSection
	{
		#region List Variables

		/// <summary>
		/// Only field of each button entry; the outer section's reference comments name it as the
		/// link target.
		/// </summary>
		AcpKeyField trunkingProductIndependentButtonKey;

		#endregion //List Variables

		#region Locals
		#endregion //Locals

		#region Constructors

		/// <summary>
		/// Init creates the key field, so every property below depends on the constructor having
		/// run Init.
		/// </summary>
		public TrunkingProductIndependentButtonListInnerSection(FeatureNode parent)
			: base(parent)
		{
			Init();
		}

		/// <summary>
		/// Does not call Init; the key field must come back from the serialized data.
		/// </summary>
		protected TrunkingProductIndependentButtonListInnerSection(SerializationInfo info, StreamingContext context)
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
			trunkingProductIndependentButtonKey = new AcpKeyField(this, "TrunkingProductIndependentButtonKey", AcgResources.ID_TRUNKINGPRODUCTINDEPENDENTBUTTONKEY, 14);
			// The key takes part in differentiated transfer under the RadioProfileFCtransfer view,
			// in transfer order 13 within this section.
			trunkingProductIndependentButtonKey.DifferentiatedUserView = DifferentiatedUserViewType.RadioProfileFCtransfer;
			//run-time property (to support differentiated data transfer)
			trunkingProductIndependentButtonKey.DataTransferOrder = 13;

			//run-time property
			FeatureSectionName = "Trunking Product Independent Button List";
			//run-time property
			Id = 10028;
			//run-time property
			UIName = AcgResources.ID_TRUNKINGPRODUCTINDEPENDENTBUTTONLIST;
			//run-time property (to support differentiated data transfer)
			DataTransferOrder = 1;
		}
		/// <summary>
		/// During a drop operation the key is created only if the producer file lists it; otherwise
		/// the existing field is kept.
		/// </summary>
		public override void Init(List<string> producerFields)
		{
			#region Fields
			/// Field below may have been overriden in the Upgrade.
			/// Therefore, create an exact field structure based on the dropped file.
			/// The producerfields, from the Upgrade contains all drop fields in the 
			/// producer file sequentially.
			if(AppInfoManager.DropOperation && producerFields != null && producerFields.Contains("TrunkingProductIndependentButtonKey"))
			{
			// Same construction as in Init(), so a dropped file ends up with the same field shape.
			trunkingProductIndependentButtonKey = new AcpKeyField(this, "TrunkingProductIndependentButtonKey", AcgResources.ID_TRUNKINGPRODUCTINDEPENDENTBUTTONKEY, 14);
			trunkingProductIndependentButtonKey.DifferentiatedUserView = DifferentiatedUserViewType.RadioProfileFCtransfer;
			//run-time property (to support differentiated data transfer)
			trunkingProductIndependentButtonKey.DataTransferOrder = 13;
			}

			#endregion //Fields
			//run-time property
			FeatureSectionName = "Trunking Product Independent Button List";
			//run-time property
			Id = 10028;
			//run-time property
			UIName = AcgResources.ID_TRUNKINGPRODUCTINDEPENDENTBUTTONLIST;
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

		#region Properties
		/// <summary>
		/// Property that provides the interface for the value associated with this protocol id:(TrunkingProductIndependentButtonKey).
		/// </summary>
		public string TrunkingProductIndependentButtonKeyValue
		{
			get { return this.trunkingProductIndependentButtonKey.Value; }
			set 
			{
				// Blank or whitespace-only values are ignored and the old key is kept; a null
				// value throws on Trim.
				if(!string.IsNullOrEmpty(value.Trim()))
					this.trunkingProductIndependentButtonKey.Value = value; 
			}

		}


		/// <summary>
		/// UI interface property for trunkingProductIndependentButtonKey
		/// </summary>
		public string TrunkingProductIndependentButtonKey_UIValue
		{
			get { return this.trunkingProductIndependentButtonKey.Value; }
			// Unlike the Value setter, this one stores blank values as given.
			set { this.trunkingProductIndependentButtonKey.Value = value; }

		}
		/// <summary>
		/// Property that provides the interface for the list itme field "trunkingProductIndependentButtonKey." 
		/// Call trunkingProductIndependentButtonKey.Value for getter and setter access.
		/// </summary>
		public AcpKeyField TrunkingProductIndependentButtonKey
		{
			get { return this.trunkingProductIndependentButtonKey; }
		}
		/// <summary>
		/// UI interface property to identify if UI is applicable for this field
		/// </summary>
		public Boolean TrunkingProductIndependentButtonKey_Applicable
		{
			get { return trunkingProductIndependentButtonKey.Applicable; }
			set { trunkingProductIndependentButtonKey.Applicable = value; }
		}

		/// <summary>
		/// UI interface property to identify if this field is valid
		/// </summary>
		public Boolean TrunkingProductIndependentButtonKey_Valid
		{
			get { return trunkingProductIndependentButtonKey.Valid; }
			set { trunkingProductIndependentButtonKey.Valid = value; }
		}

		/// <summary>
		/// UI interface property for trunkingProductIndependentButtonKey
		/// </summary>
		public Boolean TrunkingProductIndependentButtonKey_Visible
		{
			get { return this.trunkingProductIndependentButtonKey.Visible; }
			set { this.trunkingProductIndependentButtonKey.Visible = value; }
		}

		/// <summary>
		/// UI interface property for trunkingProductIndependentButtonKey
		/// </summary>
		public Boolean TrunkingProductIndependentButtonKey_Editable
		{
			get{ return this.trunkingProductIndependentButtonKey.Editable; }
			set{ this.trunkingProductIndependentButtonKey.Editable = value; }
		}

		/// <summary>
		/// UI interface property for UIName of trunkingProductIndependentButtonKey
		/// </summary>
		internal string TrunkingProductIndependentButtonKey_UILabel
		{
			get { return this.trunkingProductIndependentButtonKey.UIName; }
		}

		
		internal Boolean TrunkingProductIndependentButtonKey_HiddenStatic
		{
			get { return this.trunkingProductIndependentButtonKey.HiddenStatic; }
			set { this.trunkingProductIndependentButtonKey.HiddenStatic = value; }
		}

		
		internal Boolean TrunkingProductIndependentButtonKey_HiddenDynamic
		{
			get{ return this.trunkingProductIndependentButtonKey.HiddenDynamic; }
			set{ this.trunkingProductIndependentButtonKey.HiddenDynamic = value; }
		}

		public Boolean TrunkingProductIndependentButtonKey_HasDiffs
		{
			// Reads the key field's diff flag directly, without going through the section's own
			// flag.
			get { return this.trunkingProductIndependentButtonKey._HasDiffs; }
		}

				#endregion //Properties

		#region Private Methods
		
		/// <summary>
		/// Returns null when there is no parent recordset or no container document.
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


		
	} // END class TrunkingProductIndependentButtonListInnerSection
} // END namespace Pritatro.MackinawCPS.CoreFeatures.Shepherds
