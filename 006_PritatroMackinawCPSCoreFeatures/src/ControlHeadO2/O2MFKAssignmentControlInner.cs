/*
 * A feature node for the MFK rotary control. Normal construction adds one
 * O2MFKAssignmentControlInnerSection, which the section property reads back by indexing this node
 * with 10726.
 */
using System;
using System.Runtime.Serialization;
using AcpBusinessLayer;
using CommonResources;

namespace Pritatro.MackinawCPS.CoreFeatures.ControlHeadO2
{
	[Serializable()]
	public class O2MFKAssignmentControlInner : FeatureNode
	{
		public O2MFKAssignmentControlInnerSection O2MFKAssignmentControlInnerSection
		{
			get
			{
				return (O2MFKAssignmentControlInnerSection)this[10726];
			}
		}

		public O2MFKAssignmentControlInner(Recordset parent) : base(parent)
		{
			FeatureName  = "MFK Rotary Control";
			UIName = AcgResources.ID_MFKROTARYCONTROL;
			O2MFKAssignmentControlInnerSection section = new O2MFKAssignmentControlInnerSection(this);
			AddFeatureSection(section);
		}

		/// <summary>
		/// Sets only FeatureName and adds no section.
		/// </summary>
		protected O2MFKAssignmentControlInner(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			FeatureName  = "MFK Rotary Control";
		}
	}
}
