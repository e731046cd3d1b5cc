/*
 * Record type created by O2InnerRecset. Each new O2 record gets its names and exactly one
 * O2InnerSection, which the O2InnerSection property fetches by id 10716.
 */
using System;
using System.Runtime.Serialization;
using SeldeTro;
using CommonResources;
using AcpBusinessLayer;

namespace Pritatro.MackinawCPS.CoreFeatures.ControlHeadO2
{
    [Serializable()]
    public class O2Inner : FeatureNode
    {
        #region Indexers

public O2InnerSection O2InnerSection
		{ 
			get 
			{ 
				return (O2InnerSection)this[10716]; 
			}
		}

#endregion

public O2Inner(Recordset parent)
		: base(parent)
		{
            FeatureName = "O2";
            UIName = CommonResources.AcgResources.ID_O2;
            O2InnerSection innerSection = new O2InnerSection(this);
            AddFeatureSection(innerSection);
        }

        #region Deserializer
    protected O2Inner(SerializationInfo info, StreamingContext context)
            : base(info, context)
		{
            // Only FeatureName is set here; UIName is not assigned in this constructor.
            FeatureName = "O2";
        }
  #endregion
    }
}
