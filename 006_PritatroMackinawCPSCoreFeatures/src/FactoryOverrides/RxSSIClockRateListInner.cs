using System;
using System.Runtime.Serialization;
using System.Collections.Generic;
using SeldeTro;
using AcpBusinessLayer;
using CommonResources;

namespace Pritatro.MackinawCPS.CoreFeatures.FactoryOverrides
{
	/// <summary>
	///  Summary description for RxSSIClockRateListInner.
	///  This class is a child feature node class.
	/// </summary>	
	[System.Serializable]
	public class RxSSIClockRateListInner : AcpBusinessLayer.FeatureNode
	{
		/// <summary>
		///  constructor.
		/// </summary>
		public RxSSIClockRateListInner(Recordset parent) : base(parent)
		{
			this.FeatureName = "Rx SSI Clock Rate List";
			this.UIName = AcgResources.ID_RXSSICLOCKRATELIST;

			// Each record owns one section, read back as Id 10792.
			RxSSIClockRateListInnerSection rxSSIClockRateListInnerSection = new RxSSIClockRateListInnerSection(this);
			AddFeatureSection(rxSSIClockRateListInnerSection);
		}

		/// <summary>
		///  serialization constructor.
		/// </summary>
		protected RxSSIClockRateListInner(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Only FeatureName is set on deserialization; the section comes from the stream.
			this.FeatureName = "Rx SSI Clock Rate List";
		}
		
		#region Public Accessors

		/// <summary>
		/// A read-only accessor property for the 'FeatureSection' source section 'RxSSICLKRateList'
		/// </summary>
		public RxSSIClockRateListInnerSection RxSSIClockRateListInnerSection
		{
			get	
			{
				return (RxSSIClockRateListInnerSection) this[10792];
			}		
		}
		
		#endregion //Public Accessors	
	}//end class
}
