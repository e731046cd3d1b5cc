/*
 * Builds one record node, gives it a fixed name and a resource UI name, and registers a single
 * section that the getter below fetches back by id.
 */
using AcpBusinessLayer;
using System;
using CommonResources;
using System.Collections.Generic;

namespace Pritatro.MackinawCPS.CoreFeatures.FactoryOverrides
{
	/// <summary> 
	///Rx SSI Clock Rate List : Tx Mode
	/// </summary>
	
	[Serializable()]
	public class RxSSIClockRateTXModeInner : FeatureNode
	{
		public RxSSIClockRateTXModeInner(Recordset parent) 
			: base(parent)
		{
			// The same fixed name is also set in the deserialization constructor.
			FeatureName = "Rx SSI Clock Rate List : Tx Mode";
			UIName = AcgResources.ID_RXSSICLOCKRATELISTTXMODE;;

			// The section takes this node as its parent when it is built.
			RxSSIClockRateTXModeInnerSection sectionRxSSIClockRateTXModeInnerSection = new RxSSIClockRateTXModeInnerSection(this);
			AddFeatureSection(sectionRxSSIClockRateTXModeInnerSection);
		}


		/// <summary>
		/// Deserialization constructor
		/// </summary>
		protected RxSSIClockRateTXModeInner(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { FeatureName = "Rx SSI Clock Rate List : Tx Mode";;  }

		/// <summary>
		/// Section getter for [RxSSIClockRateTXModeInnerSection]
		/// </summary>
		public RxSSIClockRateTXModeInnerSection RxSSIClockRateTXModeInnerSection
		{
			// The direct cast throws InvalidCastException if the entry stored under 10802 is of
			// another type.
			get { return((RxSSIClockRateTXModeInnerSection)base[10802]); }
		}

	}
}
