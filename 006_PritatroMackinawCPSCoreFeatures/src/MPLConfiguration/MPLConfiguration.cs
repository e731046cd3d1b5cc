/*
 * Builds the MPL configuration feature node and its three sections, General, MPLList and Labtool.
 * Typed properties later find each section by its numeric id. The public constructor adds the
 * sections while the codeplug status is switched to Importing. A static helper fetches the feature
 * with id 2078, either from the default document or from FeatureManager depending on application
 * mode.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using AcpBusinessLayer;
using SeldeTro;

namespace Pritatro.MackinawCPS.CoreFeatures.MPLConfiguration
{
    [Serializable]
    public class MPLConfiguration : FeatureNode
    {
        public MPLConfiguration(Recordset parent)
            : base(parent)
        {
            this.FeatureName = "MPL Configuration";
            this.UIName = CommonResources.AcgResources.ID_MPLCONFIGURATION;
            this.UIPagePath = "AllFeatures;Component\\Conventional Configuration\\MPL Configuration\\MPLConfiguration.xaml";

            var prevState = global::Common.CodeplugStatusManager.Status;
            // The sections are created while the status is Importing, and the saved status is put
            // back once all three have been added.
            global::Common.CodeplugStatusManager.Status = global::Common.CodeplugStatus.Importing;


            // General is added before MPLList, so General can bind its reference to section 10192
            // only afterward, in PopulateReferences.
            this.AddFeatureSection(new General(this));
            this.AddFeatureSection(new MPLList(this));
            this.AddFeatureSection(new Labtool(this));
            global::Common.CodeplugStatusManager.Status = prevState;


        }



        /// <summary>
        /// Sets the same names and page path as the public constructor but adds no sections.
        /// </summary>
        protected MPLConfiguration(System.Runtime.Serialization.SerializationInfo info,System.Runtime.Serialization.StreamingContext context):base(info,context)
        {
            this.FeatureName = "MPL Configuration";
            this.UIName = CommonResources.AcgResources.ID_MPLCONFIGURATION;
            this.UIPagePath = "AllFeatures;Component\\Conventional Configuration\\MPL Configuration\\MPLConfiguration.xaml";
        }



        public General General
        {
            // Direct cast by id: 10194 must be the id General sets in Init, and likewise 10192 for
            // MPLList and 10195 for Labtool.
            get { return (General)this[10194]; }
        }


        public MPLList MPLList
        {
            get { return (MPLList)this[10192]; }
        }


        public Labtool Labtool
        {
            get { return (Labtool)this[10195]; }
        }

        
        
        
        
        
        

        public static IAcpFeatureNode GetMPLConfiguration()
        {
            IAcpFeatureNode feature = null;

            if (AppInfoManager.AppMode == ApplicationMode.CPSDE)
            {
                // In CPSDE mode the feature comes from the default document, and otherwise from
                // FeatureManager. Both paths take the first entry of the result.
                feature = AppInfoManager.DefaultDocument.GetFeature(2078)[0];
            }
            else
                feature = FeatureManager.GetFeature(2078)[0];

            return feature;
        }
    }
}
