/*
 * Defines one record of the Frequency Options recordset. When built normally, the node creates and
 * adds its single FrequencyOptionsInnerSection, and the typed property finds that section again by
 * id 10149.
 */
using System;
using System.Runtime.Serialization;
using Pritatro.MackinawCPS.CoreFeatures;
using Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality;
using Pritatro.MackinawCPS.CoreFeatures.ConventionalSystem;
using SeldeTro;
using AcpBusinessLayer;
using CommonResources;


namespace Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality
{
    [Serializable]
    public class FrequencyOptionsInner : FeatureNode
    {
	
	public FrequencyOptionsInnerSection FrequencyOptionsInnerSection
	{
		get
		{
			// Returns null if no section with id 10149 is present or if that section is not a
			// FrequencyOptionsInnerSection.
			return this[10149] as FrequencyOptionsInnerSection;
		}
	}

	
		public FrequencyOptionsInner(Recordset parent) : base(parent)
        { 
		
		this.FeatureName = "Frequency Options";
            this.UIName = AcgResources.ID_FREQUENCYOPTIONS;

            FrequencyOptionsInnerSection frequencyOptionsInnerSection = new FrequencyOptionsInnerSection(this);
			this.AddFeatureSection(frequencyOptionsInnerSection);

	}

	/// <summary>
	/// Sets only the feature name; this constructor creates no sections.
	/// </summary>
	protected FrequencyOptionsInner(SerializationInfo info, StreamingContext context)
			: base(info, context)
        {
            this.FeatureName = "Frequency Options";

		
	}
	}
}
