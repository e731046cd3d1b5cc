/*
 * Represents one Relock Timer record. Building it with a parent recordset attaches a single
 * RelockTimerInnerSection, and the typed property fetches that section back by id 10607, the id
 * the section sets in its own Init.
 */
using System;
using System.Runtime.Serialization;
using AcpBusinessLayer;

namespace Pritatro.MackinawCPS.CoreFeatures.RadioWide
{
	[Serializable]
	public class RelockTimerInner : FeatureNode
	{
		#region Constructors
		public RelockTimerInner(Recordset parent) : base(parent)
		{
			this.FeatureName = "Relock Timer";
			this.UIName = CommonResources.AcgResources.ID_RELOCKTIMER;
			RelockTimerInnerSection featureSection = new RelockTimerInnerSection(this);
			AddFeatureSection(featureSection);
		}

		// Deserialization constructor
		protected RelockTimerInner(SerializationInfo info, StreamingContext context)
            : base(info, context)
		{
			// Only the feature name is reset here; no section is built.
			this.FeatureName = "Relock Timer";
		}
		#endregion
		#region Properties
		public RelockTimerInnerSection RelockTimerInnerSection
		{
			get { return (RelockTimerInnerSection)this[10607]; }
		}
		#endregion
	}
}
