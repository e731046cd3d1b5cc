/*
 * Defines one URL table record. The public constructor sets the web browser feature name and the
 * URL table UI name and adds a URLTableInnerSection, which the property fetches back by its Id
 * 10913. The deserializing constructor restores both names but adds no section.
 */
using System;
using System.Runtime.Serialization;

using AcpBusinessLayer;
using SeldeTro;


namespace Pritatro.MackinawCPS.CoreFeatures.DataWide
{
    [Serializable]    
    public class URLTableInner : FeatureNode
    {
        #region Constructors and Initializers

        public URLTableInnerSection URLTableInnerSection
        {
            get { return (URLTableInnerSection)this[10913]; }
        }

        public URLTableInner(Recordset parent)
            : base(parent)
        {
			FeatureName = CommonResources.AcgResources.ID_WEBBROWSER;
			UIName = CommonResources.AcgResources.ID_URL_TABLE;            
			AddFeatureSection(new URLTableInnerSection(this)); 
        }

        protected URLTableInner(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
			FeatureName = CommonResources.AcgResources.ID_WEBBROWSER;
			UIName = CommonResources.AcgResources.ID_URL_TABLE;            
        }
        #endregion

    }
}
