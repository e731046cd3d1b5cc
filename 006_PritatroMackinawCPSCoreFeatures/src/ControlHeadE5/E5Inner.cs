/*
 * Represents one E5 record. The main constructor sets its names and adds a single E5InnerSection,
 * which the accessor later finds under key 10901. The deserialization constructor sets only
 * FeatureName.
 */
using System;
using SeldeTro;
using AcpBusinessLayer;
using ConstraintHelper;
using CommonResources;



#region UsingStatements

using System;
using Pritatro.MackinawCPS.CoreFeatures.ControlHeadE5;
using System.Runtime.Serialization;
using AcpBusinessLayer;
using SeldeTro;
using ZalraTia;
using CommonResources;
using ConstraintHelper;
using Pritatro.MackinawCPS.CoreFeatures.ControlHeadE5;

#endregion

namespace Pritatro.MackinawCPS.CoreFeatures.ControlHeadE5
{
    [Serializable]
    public class E5Inner : FeatureNode
    {
        #region Accessors
        public E5InnerSection E5InnerSection
        {
            // Looks up the section stored under key 10901 and casts it; a section of another type
            // under that key makes the cast throw.
            get { return (E5InnerSection)this[10901]; }
        }

        #endregion

        #region constructors

        public E5Inner(Recordset parent)
            : base(parent)
        {
            FeatureName = "E5";
            UIName = CommonResources.AcgResources.ID_E5;
			
            E5InnerSection E5InnerSection = new E5InnerSection(this);
            this.AddFeatureSection(E5InnerSection);
        }

        protected E5Inner(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
            FeatureName = "E5";
        }
        #endregion
    }
}
