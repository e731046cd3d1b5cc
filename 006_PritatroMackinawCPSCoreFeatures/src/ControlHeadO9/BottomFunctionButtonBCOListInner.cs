using System;
using CommonResources;
using AcpBusinessLayer;
using System.Runtime.Serialization;
using SeldeTro;
using System.Collections.Generic;

namespace Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9
{
    /// <summary>
    /// This class contains all the configurable aspects of these features
    /// </summary>
    [Serializable]
    public class BottomFunctionButtonBCOListInner : FeatureNode
    {
        /// <summary>
        /// Ctor
        /// </summary>
        public BottomFunctionButtonBCOListInner(Recordset parent) : base(parent)
        {
            // The section is added here, so Section 10629 resolves. The serialization constructor
            // only restores the name.
            FeatureName = "Bottom Function Button BCO List";
            UIName = AcgResources.ID_BOTTOMFUNCTIONBUTTONBCOLIST;
            BottomFunctionButtonBCOListInnerSection buttonBottomFunctionButtonBCOListInnerSection = new BottomFunctionButtonBCOListInnerSection(this);
            //Add the SECTION to RECORD which will contain all the fields of this SECTION
            this.AddFeatureSection(buttonBottomFunctionButtonBCOListInnerSection);
        }

        protected BottomFunctionButtonBCOListInner(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            FeatureName = "Bottom Function Button BCO List";
        }

		/// <summary>Gets the BottomFunctionButtonBCOListInnerSection.</summary>
		public BottomFunctionButtonBCOListInnerSection BottomFunctionButtonBCOListInnerSection
		{ get { return (BottomFunctionButtonBCOListInnerSection)this[10629]; } }
	}
}
