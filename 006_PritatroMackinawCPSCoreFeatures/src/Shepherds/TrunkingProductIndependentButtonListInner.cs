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
	/// Feature Node /Trunking Product Independent Button/Trunking Product Independent Button List/Trunking Product Independent Button List 
	/// </summary>
	[Serializable]
	public class TrunkingProductIndependentButtonListInner : FeatureNode
	{
        /// <summary>
        /// Section 10028 is added by the constructor; the cast fails if the indexer returns a
        /// section of another type for that id.
        /// </summary>
        public TrunkingProductIndependentButtonListInnerSection TrunkingProductIndependentButtonListInnerSection
        {
            get { return (TrunkingProductIndependentButtonListInnerSection)this[10028]; }
        }

		#region Methods
		#region Constructors
		/// Constructors should only be used by serialization
		/// otherwise FeatureNode.CreateDefault() should be used

		public TrunkingProductIndependentButtonListInner(Recordset parent)
			: base(parent)
		{
			//run_time property
			FeatureName = "Trunking Product Independent Button List";
			//run_time property
			UIName = AcgResources.ID_TRUNKINGPRODUCTINDEPENDENTBUTTONLIST;

			//create sections
			TrunkingProductIndependentButtonListInnerSection TrunkingProductIndependentButtonListInnerSection=new TrunkingProductIndependentButtonListInnerSection(this);
			// The section id here has to match the 10028 used by the indexer property above.
			AddFeatureSection(TrunkingProductIndependentButtonListInnerSection);

		}

		/// <summary>
		/// Only the feature name is restored here; the section is expected to come back from the
		/// serialized data.
		/// </summary>
		protected TrunkingProductIndependentButtonListInner(SerializationInfo info, StreamingContext context)
			: base(info, context)
			{
			FeatureName = "Trunking Product Independent Button List";
			}
		#endregion //Constructors
		#endregion //Methods
	} // END class TrunkingProductIndependentButtonListInner
} // END namespace Pritatro.MackinawCPS.CoreFeatures.Shepherds
