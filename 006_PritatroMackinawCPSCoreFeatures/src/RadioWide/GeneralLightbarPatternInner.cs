/*
 * Defines one relay pattern record, which holds a single section that can be read back through a
 * typed property by key 10605. The public constructor sets the feature and UI names, then builds
 * that section with this node as its owner and adds it. The deserialization constructor sets only
 * the feature name.
 */
using System;
using SeldeTro;
using AcpBusinessLayer;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using Infragistics.Windows.DataPresenter;
using CommonResources;
using Common;
using AcpSecurityLib;


namespace Pritatro.MackinawCPS.CoreFeatures.RadioWide
{
#region Constructor region
	[Serializable()]
	public class GeneralLightbarPatternInner : FeatureNode
	{
		public GeneralLightbarPatternInnerSection GeneralLightbarPatternInnerSection {
		 	get {
				// The `as` cast yields null when the entry under 10605 is not a
				// GeneralLightbarPatternInnerSection.
				return this[10605] as GeneralLightbarPatternInnerSection;
			}
		}
		public GeneralLightbarPatternInner( Recordset parent ) : base( parent )
		{
			FeatureName = "Relay Pattern";
			UIName = AcgResources.ID_RELAYPATTERN;
			
			GeneralLightbarPatternInnerSection GeneralLightbarPatternInnerSection = new GeneralLightbarPatternInnerSection(this);
			AddFeatureSection(GeneralLightbarPatternInnerSection);
		}

		protected GeneralLightbarPatternInner(System.Runtime.Serialization.SerializationInfo info,
										System.Runtime.Serialization.StreamingContext context): base(info, context)
		{
			// Unlike the public constructor, UIName is not assigned here and no section is
			// created.
			FeatureName = "Relay Pattern";
		}
	}
#endregion
}
