/*
 * Defines one record of the programmable button list. It is a feature node that builds its single
 * section on construction and registers it with AddFeatureSection. The typed property looks that
 * section up again through the node's indexer with key 10030.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SeldeTro;
using CommonResources;
using AcpBusinessLayer;

namespace Pritatro.MackinawCPS.CoreFeatures.Shepherds
{
	[Serializable()]
	public class SignalIndependentProductIndependentProgrammableButtonListInner : FeatureNode
	{
		public SignalIndependentProductIndependentProgrammableButtonListInnerSection SignalIndependentProductIndependentProgrammableButtonListInnerSection
		{
			get
			{
				// If the entry under key 10030 is not of this section type, the cast throws
				// InvalidCastException, and a null entry comes back as null.
				return (SignalIndependentProductIndependentProgrammableButtonListInnerSection)(object)this[10030];
			}
		}

		public SignalIndependentProductIndependentProgrammableButtonListInner(Recordset parent) : base(parent)
		{
			this.FeatureName = "Signal Independent Product Independent Programmable Button List";
			this.UIName = AcgResources.ID_SIGNALINDEPENDENTPRODUCTINDEPENDENTPROGRAMMABLEBUTTONLIST;

			SignalIndependentProductIndependentProgrammableButtonListInnerSection signalIndependentProductIndependentProgrammableButtonListInnerSection = new SignalIndependentProductIndependentProgrammableButtonListInnerSection(this);
			this.AddFeatureSection( signalIndependentProductIndependentProgrammableButtonListInnerSection );
		}

        /// <summary>
        /// Only FeatureName is restored here, and UIName and the section are not rebuilt by this
        /// constructor.
        /// </summary>
        protected SignalIndependentProductIndependentProgrammableButtonListInner( SerializationInfo info, StreamingContext context ) : base( info, context )
		{
			this.FeatureName = "Signal Independent Product Independent Programmable Button List";
		}
	}
}
