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
	/// Feature Node /Trunking Shepherd/Trunking Shepherd List/Trunking Shepherd List 
	/// </summary>
	[Serializable]
	public class TrunkingShepherdListInner : FeatureNode
	{
        /// <summary>
        /// Id 10038 must match the id set in TrunkingShepherdListInnerSection.Init.
        /// </summary>
        public TrunkingShepherdListInnerSection TrunkingShepherdListInnerSection
        {
            get { return (TrunkingShepherdListInnerSection)this[10038]; }
        }

		#region Methods
		#region Constructors
		/// Constructors should only be used by serialization
		/// otherwise FeatureNode.CreateDefault() should be used

		public TrunkingShepherdListInner(Recordset parent)
			: base(parent)
		{
			//run_time property
			FeatureName = "Trunking\u00A0Shepherd List";
			//run_time property
			UIName = AcgResources.ID_TRUNKINGSHEPHERDLIST;

			//create sections
			TrunkingShepherdListInnerSection TrunkingShepherdListInnerSection=new TrunkingShepherdListInnerSection(this);
			AddFeatureSection(TrunkingShepherdListInnerSection);

		}

		protected TrunkingShepherdListInner(SerializationInfo info, StreamingContext context)
			: base(info, context)
			{
			// Must be kept the same as the constructor's name, including the non-breaking space.
			FeatureName = "Trunking\u00A0Shepherd List";
			}
		#endregion //Constructors
		#endregion //Methods
	} // END class TrunkingShepherdListInner
} // END namespace Pritatro.MackinawCPS.CoreFeatures.Shepherds
