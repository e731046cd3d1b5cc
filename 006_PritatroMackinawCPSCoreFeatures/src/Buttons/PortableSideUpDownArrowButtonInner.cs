/*
 * Defines one record of the side up/down arrow button feature. The public constructor names the
 * record and attaches exactly one PortableSideUpDownArrowButtonInnerSection, which the typed
 * property later reads back by id. The deserialization constructor sets only the feature name on
 * top of the base state.
 */
using System;
using SeldeTro;
using AcpBusinessLayer;
using System.Runtime.Serialization;
using CommonResources;

namespace Pritatro.MackinawCPS.CoreFeatures.Buttons
{
    [Serializable]
    public class PortableSideUpDownArrowButtonInner : FeatureNode
    {
        public PortableSideUpDownArrowButtonInnerSection PortableSideUpDownArrowButtonInnerSection
        {
            // 10746 is the Id the section sets for itself in Init, so these two numbers must
            // change together.
            get { return (PortableSideUpDownArrowButtonInnerSection)this[10746]; }
        }

        public PortableSideUpDownArrowButtonInner(Recordset parent)
            : base(parent)
        {
            FeatureName = "Portable Side Up Down Arrow Button";
            UIName = AcgResources.ID_PORTABLESIDEUPDOWNARROWBUTTON; 
            PortableSideUpDownArrowButtonInnerSection PortableSideUpDownArrowButtonInnerSection = new PortableSideUpDownArrowButtonInnerSection(this);
           
						AddFeatureSection(PortableSideUpDownArrowButtonInnerSection);
                    }

        /// <summary>
        /// Unlike the public constructor, this sets neither UIName nor a section.
        /// </summary>
        protected PortableSideUpDownArrowButtonInner(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            FeatureName = "Portable Side Up Down Arrow Button";
        }
    }
}
