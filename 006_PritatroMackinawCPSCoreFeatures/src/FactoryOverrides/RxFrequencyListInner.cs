using System;
using System.Runtime.Serialization;
using System.Collections.Generic;
using SeldeTro;
using AcpBusinessLayer;
using CommonResources;

namespace Pritatro.MackinawCPS.CoreFeatures.FactoryOverrides
{
	/// <summary>
	///  Summary description for RxFrequencyListInner.
	///  This class is a child feature node class.
	/// </summary>	
	[System.Serializable]
	public class RxFrequencyListInner : AcpBusinessLayer.FeatureNode
	{
		/// <summary>
		///  constructor.
		/// </summary>
		public RxFrequencyListInner(Recordset parent) : base(parent)
		{
			this.FeatureName = "Rx Frequency List";
			this.UIName = AcgResources.ID_RXFREQUENCYLIST;

			// Each list record holds exactly one section, read back through the indexer as Id
			// 10906.
			RxFrequencyListInnerSection rxFrequencyListInnerSection = new RxFrequencyListInnerSection(this);
			AddFeatureSection(rxFrequencyListInnerSection);
		}

		/// <summary>
		///  serialization constructor.
		/// </summary>
		protected RxFrequencyListInner(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The deserialization path sets only FeatureName; UIName is not set again here.
			this.FeatureName = "Rx Frequency List";
		}
		
		#region Public Accessors

		/// <summary>
		/// A read-only accessor property for the 'EmbeddedListCreationSection' source section 'FctOrdsRxFrequencyList_RxFrequencyList'
		/// </summary>
		public RxFrequencyListInnerSection RxFrequencyListInnerSection
		{
			get	
			{
				return (RxFrequencyListInnerSection) this[10906];
			}		
		}
		
		#endregion //Public Accessors	
	}//end class
}
