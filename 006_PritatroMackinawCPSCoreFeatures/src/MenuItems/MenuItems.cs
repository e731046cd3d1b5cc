/*
 * Builds a serializable feature node with fixed display name, label and page path. On creation it
 * adds one General section while the codeplug status is temporarily set to RadioUnassociated. A
 * static helper returns the first feature 2088, taken from a source chosen by application mode.
 */
using System;
using System.Runtime.Serialization;
using AcpBusinessLayer;
using SeldeTro;
using Common;
using CommonResources;

namespace Pritatro.MackinawCPS.CoreFeatures.MenuItems
{
    [Serializable]
    public class MenuItems : FeatureNode
    {
        #region Constructor, on-demand loading, and Deserialization
        public MenuItems(Recordset parent)
            : base(parent)
        {
            FeatureName = "Menu Items";
            UIName = AcgResources.ID_MENUITEMS;
            UIPagePath = "AllFeatures;Component\\Radio Ergonomics Configuration\\Controls\\Menu Items\\MenuItems.xaml";

            // Keeps the current status so it is restored once the section is added.
            CodeplugStatus status = CodeplugStatusManager.Status;
            CodeplugStatusManager.Status = CodeplugStatus.RadioUnassociated;
            this.AddFeatureSection(new General(this));
            CodeplugStatusManager.Status = status;
        }

        /// <summary>
        /// Deserialization constructor: sets the same names and path but adds no General section.
        /// </summary>
        protected MenuItems(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            FeatureName = "Menu Items";
            UIName = AcgResources.ID_MENUITEMS;
            UIPagePath = "AllFeatures;Component\\Radio Ergonomics Configuration\\Controls\\Menu Items\\MenuItems.xaml";
        }
        #endregion

        #region Public Properties
        public General General
        {
            get
            {
                // Reads key 10024 through the base indexer; the cast throws if another type is
                // stored there.
                return (General)this[10024];
            }
        }
        #endregion

        #region Helper Methods
        /// <summary>
        /// Helper method for plugin of this feature
        /// </summary>
        public static IAcpFeatureNode GetMenuItems()
        {
            IAcpFeatureNode menuitems = null;
            // Codeplug mode reads from the default document, other modes from the feature manager;
            // either way index 0 is taken.
            if (AppInfoManager.AppMode == ApplicationMode.Codeplug)
            {
                menuitems = AppInfoManager.DefaultDocument.GetFeature(2088)[0];
            }
            else
            {
                menuitems = FeatureManager.GetFeature(2088)[0];
            }
            return menuitems;
        }
        #endregion
    }
}
