/*
 * Defines the CCAP DAC section, which owns a recordset of DAC list rows and is linked back from
 * that recordset as its parent section. The public constructor builds the recordset, registers it
 * as the embedded recordset and then calls Init to set the name, id 10504 and transfer order 7.
 * The serialization constructor does none of this.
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
	public class DAC : FeatureSection {
		private DACListInnerRecset innerRecset;

		public DAC( FeatureNode parent ) : base( parent ) {
			innerRecset = new DACListInnerRecset();
			EmbeddedRecset = innerRecset;
			// The back-link is what DACListInnerSection.SetupDependencies follows, through
			// ParentRecset.ParentSection.Parent, to reach the data profile.
			innerRecset.ParentSection = this;
			Init();
		}

		protected DAC( SerializationInfo info, StreamingContext context ) : base( info, context ) {
		}
		public override void Init() {
			FeatureSectionName = "CCAP DAC";
			Id = 10504;
			UIName = AcgResources.ID_CCAPDAC;
			DataTransferOrder = 7;
		}
		/// <summary>
		/// Ignores producerFields and sets the same identity as Init().
		/// </summary>
		public override void Init( List<string> producerFields ) {
			FeatureSectionName = "CCAP DAC";
			Id = 10504;
			UIName = AcgResources.ID_CCAPDAC;
			DataTransferOrder = 7;
		}
		public override void PopulateReferences() {
		}
		public override void DropReferences() {
		}
		public override void SetConstraints() {
		}
		public override void SetupDependencies() {
		}

		public bool HasDiffs {
			get {
				return _HasDiffs;
			}
		}


		private IAcpRecordset GetFeature( int id ) {
			IAcpRecordset fs = null;
			if( ParentRecset != null && ParentRecset.ContainerDoc != null ) {
				fs = ParentRecset.ContainerDoc.GetFeature( id );
			}
			return fs;
		}
	}
}
