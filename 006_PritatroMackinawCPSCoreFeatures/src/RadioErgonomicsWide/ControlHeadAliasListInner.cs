/*
 * Defines one record of the control head alias list. The constructor creates a single
 * ControlHeadAliasListInnerSection and registers it. The section property later fetches that
 * section back from the base indexer with id 10205, the same id the section assigns itself in
 * Init. The deserialization constructor sets only the feature name and adds no section.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SeldeTro;
using AcpBusinessLayer;

namespace Pritatro.MackinawCPS.CoreFeatures.RadioErgonomicsWide
{
    [Serializable]
    public class ControlHeadAliasListInner : FeatureNode
    {
        
        public ControlHeadAliasListInnerSection ControlHeadAliasListInnerSection
        {
            get
            {
                // Key 10205 must match the Id set in ControlHeadAliasListInnerSection.Init. The
                // cast goes through object so the base indexer's result can be converted to the
                // section type.
                return (ControlHeadAliasListInnerSection)(object)base[10205];
            }
        }
        
        public ControlHeadAliasListInner(Recordset parent) :
                base(parent)
        {
            FeatureName = "Control Head Alias List";
			UIName = CommonResources.AcgResources.ID_CONTROLHEADALIASLIST;
			ControlHeadAliasListInnerSection featureSectionRadioErgonomicsWide = new ControlHeadAliasListInnerSection(this);
			// The section is registered under this node, which the section's constructor also
			// received as its parent.
			AddFeatureSection(featureSectionRadioErgonomicsWide);
        }
        
        // 'This constructor is required for Deserialization.
        protected ControlHeadAliasListInner(System.Runtime.Serialization.SerializationInfo info, StreamingContext context) :
                base(info, context)
        {
			FeatureName = "Control Head Alias List";
        }
    }
}
