/*
 * Represents one DAC list row. Building a row with its owning recordset creates its single
 * DACListInnerSection and adds it to the node. The deserialization constructor sets only
 * FeatureName.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SeldeTro;
using ZalraTia;
using AcpBusinessLayer;
using CommonResources;
using ConfusabilityBridge;

namespace Pritatro.MackinawCPS.CoreFeatures.DataProfiles {
	[Serializable]
	public class DACListInner : FeatureNode {
		public DACListInnerSection DACListInnerSection {
			get {
				// Looks the section up by 10506, the Id that DACListInnerSection.Init assigns.
				return (DACListInnerSection)base[10506];
			}
		}

		public DACListInner( Recordset parent )
			: base( parent ) {
			FeatureName = "CCAP DAC List";
			UIName = AcgResources.ID_CCAPDACLIST;

			DACListInnerSection DACListInner_DACListInnerSection = new DACListInnerSection( this );
			AddFeatureSection( DACListInner_DACListInnerSection );
		}

		protected DACListInner( SerializationInfo info, StreamingContext context )
			: base( info, context ) {
			FeatureName = "CCAP DAC List";

			// This constructor is required by the Serializer.
		}
	}
}
