using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SeldeTro;
using AcpBusinessLayer;
using Common;

namespace Pritatro.MackinawCPS.CoreFeatures.EnhancedDataPortList
{
    /// <summary>
    /// This class implements the Enhanced Data Port List record
    /// </summary>
    [Serializable]
    public class EnhancedDataPortList : AcpBusinessLayer.FeatureNode
    {
        /// <summary>
        /// Enhanced Data Port List EnhancedDataPortList
        /// </summary>
        public EnhancedDataPortList(AcpBusinessLayer.Recordset parent)
            : base(parent)
        {
            FeatureName = "Enhanced Data Port List";
            UIName = CommonResources.AcgResources.ID_ENHANCEDDATAPORTLIST;
            // The paging grid opens this page path with a URI built from this string.
            UIPagePath = "AllFeatures;Component\\Data Configuration\\Enhanced Data Port List\\EnhancedDataPortList.xaml";
            // The status is set to Active only while the section is created and is then put back,
            // so other code sees no change.
            CodeplugStatus status = CodeplugStatusManager.Status;
            CodeplugStatusManager.Status = CodeplugStatus.Active;
            AddFeatureSection(new EnhancedDataPortList42005(this));
            CodeplugStatusManager.Status = status;
        }

        /// <summary>
        /// Enhanced Data Port List EnhancedDataPortList
        /// </summary>
        protected EnhancedDataPortList(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // Name, UI name and page path are reset after deserialization; the section comes from
            // the serialized data.
            FeatureName = "Enhanced Data Port List";
            UIName = CommonResources.AcgResources.ID_ENHANCEDDATAPORTLIST;
            UIPagePath = "AllFeatures;Component\\Data Configuration\\Enhanced Data Port List\\EnhancedDataPortList.xaml";
        }

        /// <summary>
        /// Gets the enhanced data port list.
        /// </summary>
        /// <value>The enhanced data port list.</value>
        public EnhancedDataPortList42005 EnhancedDataPortList42005
        {
             // 10767 is the key of the EnhancedDataPortList42005 section added in the constructor.
             get { return (EnhancedDataPortList42005) this[10767];}
        }

        /// <summary>
        /// Gets the enhanced data port list.
        /// </summary>
        /// <value>The Quickview IAcpFeatureNode</value>
        public static IAcpFeatureNode GetEnhancedDataPortList()
        {
            IAcpFeatureNode feature = null;
            // This picks the same recordset as the table page's SetDataContext for each mode.
            if (AppInfoManager.AppMode == ApplicationMode.DualRsViewEditMode)
            {
                feature = AppInfoManager.DefaultDocument.GetFeature(4148)[0];
            }
            else
            {
                // This returns the first record and throws if the recordset is empty.
                feature = FeatureManager.GetFeature(4148)[0];
            }

            return feature;
        }
    }
}
