/*
 * Defines a serializable feature node for the site selectable alert table. A new node sets its
 * feature and UI names and adds one section that it owns. The serialization constructor sets only
 * the feature name again.
 */
using System;
using System.Runtime.Serialization;
using System.Windows;
using AcpBusinessLayer;
using SeldeTro;
using AlteNex;
using AcpUI;
using AcpSecurityLib;

using System.Security.Permissions;

namespace SpecialFeatures.VoiceAnnouncements.SiteSelectableAlertList
{
    [Serializable]
    public class SiteSelectableAlertTableInner : FeatureNode
    {
        /// <summary>
        /// Looks up the section by key 10766 through the base indexer. The as-cast gives null if
        /// the entry is missing or of another type.
        /// </summary>
        public SiteSelectableAlertTableInnerSection SiteSelectableAlertTableInnerSection { get { return (this[10766] as SiteSelectableAlertTableInnerSection); } }
       

        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="parent">recordset node</param>
        public SiteSelectableAlertTableInner(Recordset parent)
            : base(parent)
        {
            this.FeatureName = "Site Selectable Alert Table";
            this.UIName = CommonResources.AppResources.ID_SITESELECTABLEALERTTABLE;

            // The section is given this node as its parent.
            SiteSelectableAlertTableInnerSection acpFeatureSection = new SiteSelectableAlertTableInnerSection(this);
            this.AddFeatureSection(acpFeatureSection);

            
        }

        /// <summary>
        /// needed for serialization support
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected SiteSelectableAlertTableInner(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // UIName is not set on this path.
            this.FeatureName = "Site Selectable Alert Table";
        }
    }

}
