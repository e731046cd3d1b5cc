/*
 * Builds a feature section that owns an embedded inner recordset, links that recordset back to the
 * section, and sets fixed values for the section's name, id, UI label and data-transfer order. The
 * public constructor does the wiring first and then calls Init, while lookups of other features go
 * through the parent recordset's container document.
 */
using System;
using System.Runtime.Serialization;
using AcpBusinessLayer;
using SeldeTro;
using ConfusabilityBridge;
using Pritatro.MackinawCPS.CoreFeatures.RadioWide;

namespace Pritatro.MackinawCPS.CoreFeatures.RadioWide
{
	[Serializable]
	public class TxPowerLevelsNewBandPlan : FeatureSection
	{
		TxPowerLevelsByFrequencyRangeNewBandPlanInnerRecset innerRecset;

		public TxPowerLevelsNewBandPlan(FeatureNode parent): base(parent)
		{
			// The section and its inner recordset are linked both ways before Init runs, so each
			// can reach the other.
			innerRecset = new TxPowerLevelsByFrequencyRangeNewBandPlanInnerRecset();
			this.EmbeddedRecset = innerRecset;
			innerRecset.ParentSection = this;
			Init();
		}

		/// <summary>
		/// Only delegates to the base, so the inner recordset is neither created nor linked here,
		/// and Init is not called.
		/// </summary>
		protected TxPowerLevelsNewBandPlan(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		public override void Init()
		{
			FeatureSectionName = "Tx Power Levels (New Band Plan)";
			Id = 10761;
			UIName = CommonResources.AcgResources.ID_TXPOWERLEVELSNEWBANDPLAN;
			DataTransferOrder = 19;
		}

		/// <summary>
		/// The producerFields argument is ignored, so this overload sets the same values as the
		/// parameterless Init.
		/// </summary>
		public override void Init(System.Collections.Generic.List<string> producerFields)
		{
			FeatureSectionName = "Tx Power Levels (New Band Plan)";
			Id = 10761;
			UIName = CommonResources.AcgResources.ID_TXPOWERLEVELSNEWBANDPLAN;
			DataTransferOrder = 19;
		}

		public override void PopulateReferences()
		{
			
		}
		public override void DropReferences()
		{
			
		}

		public override void SetConstraints()
		{
			
		}

		public override void SetupDependencies()
		{
		}

		public bool HasDiffs { get { return _HasDiffs; } }
		
		/// <summary>
		/// Returns null instead of throwing when either ParentRecset or its ContainerDoc is
		/// missing.
		/// </summary>
		private IAcpRecordset GetFeature(int id)
		{
			IAcpRecordset retVal = null;
			if (this.ParentRecset != null)
			{
				if (this.ParentRecset.ContainerDoc != null)
				{
					retVal = this.ParentRecset.ContainerDoc.GetFeature(id);
				}
			}
			return retVal;
		}
	}
}
