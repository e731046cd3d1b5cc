/*
 * Represents one row of the navigation controls table. The constructor names the row and attaches
 * a single O5NavigationControlsTableInnerSection, which the section property later finds again by
 * its Id.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.ControlHeadO5
{
	using global::Common;
	using global::CommonResources;
	using System;
	using System.Xml.Serialization;
	using System.Runtime.Serialization;
	using System.Runtime.Serialization.Formatters.Binary;
	using System.Windows;
	using System.Security.Permissions;
	using AcpBusinessLayer;
	
    [Serializable]
    public class O5NavigationControlsTableInner : global::AcpBusinessLayer.FeatureNode
    {
		public Pritatro.MackinawCPS.CoreFeatures.ControlHeadO5.O5NavigationControlsTableInnerSection O5NavigationControlsTableInnerSection
        {
            get
            {
                // The indexer key must match the Id that the section's Init assigns (10736), and
                // the explicit cast throws if an object of another type is stored under that key.
                return ((Pritatro.MackinawCPS.CoreFeatures.ControlHeadO5.O5NavigationControlsTableInnerSection)(this[10736]));
            }
        }
        
        public O5NavigationControlsTableInner(Recordset parent) : 
                base(parent)
        {
            this.FeatureName = "Navigation Controls";
			this.UIName = AcgResources.ID_NAVIGATIONCONTROLS;
			Pritatro.MackinawCPS.CoreFeatures.ControlHeadO5.O5NavigationControlsTableInnerSection O5NavigationControlsTableInnerSection = new Pritatro.MackinawCPS.CoreFeatures.ControlHeadO5.O5NavigationControlsTableInnerSection(this);
			this.AddFeatureSection(O5NavigationControlsTableInnerSection);
        }
		
        /// <summary>
        /// Only FeatureName is set here, and no section is created, unlike in the public
        /// constructor.
        /// </summary>
        protected O5NavigationControlsTableInner(SerializationInfo info, StreamingContext context) : 
                base(info, context)
        {
            this.FeatureName = "Navigation Controls";
        }
    }
}
