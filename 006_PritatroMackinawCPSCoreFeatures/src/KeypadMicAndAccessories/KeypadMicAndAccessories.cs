/*
 * Builds the keypad mic and accessories feature node, which holds three feature sections: General,
 * Data and KMANavigationControlsExpander. The public constructor sets the display name and page
 * path, then adds the sections while the codeplug status is temporarily set to Loading. Typed
 * properties fetch each section back through the node's indexer by a numeric id. A static helper
 * returns feature 2128 from the live document or from the feature manager, depending on the
 * application mode.
 */
using System;

using AcpBusinessLayer;
using SeldeTro;

using CommonResources;


namespace Pritatro.MackinawCPS.CoreFeatures.KeypadMicAndAccessories
{
    [Serializable()]
    public class KeypadMicAndAccessories : AcpBusinessLayer.FeatureNode
    {
        public KeypadMicAndAccessories(AcpBusinessLayer.Recordset parent)
            : base(parent)
        {
            FeatureName = "Keypad Mic And Accessories";
            UIName = AcgResources.ID_KEYPADMICANDACCESSORIES;
            UIPagePath = @"AllFeatures;Component\Radio Ergonomics Configuration\Controls\Keypad Mic And Accessories\KeypadMicAndAccessories.xaml";

            // FeatureSections
            
            // Set the loading state while the sections are added
            global::Common.CodeplugStatus orgStatus = global::Common.CodeplugStatusManager.Status;
            // The prior status is captured first so the assignment after the three
            // AddFeatureSection calls puts it back, so the status stays Loading only while the
            // sections are added.
            global::Common.CodeplugStatusManager.Status = global::Common.CodeplugStatus.Loading;

            AddFeatureSection(new General(this));
            AddFeatureSection(new Data(this));
            AddFeatureSection(new KMANavigationControlsExpander(this));
            

            // restore the loading state
            global::Common.CodeplugStatusManager.Status = orgStatus;
        }
        #region SERIALIZATION
        /// <summary>
        /// The public constructor does not run during deserialization, so the name, UI name and
        /// page path are set again here; sections are not added on this path.
        /// </summary>
        protected KeypadMicAndAccessories(System.Runtime.Serialization.SerializationInfo info,
    System.Runtime.Serialization.StreamingContext context)
    : base(info, context)
        {
            FeatureName = "Keypad Mic And Accessories";
            UIName = AcgResources.ID_KEYPADMICANDACCESSORIES;
            UIPagePath = @"AllFeatures;Component\Radio Ergonomics Configuration\Controls\Keypad Mic And Accessories\KeypadMicAndAccessories.xaml";
        }
        #endregion

        #region PROPERTIES

        /// <summary>
        ///  Get Feature Section
        /// </summary>
       public General General
        {
            get
            {
                // The key 10231 matches the Id set in General.Init; the result is cast to General.
                return (General)this[10231];
            }
        }
        /// <summary>
        ///  Get Feature Section
        /// </summary>
        public Data Data
        {
            get
            {
                // 10228 is the key used to look up the Data section.
                return (Data)this[10228];
            }
        }
        public KMANavigationControlsExpander KMANavigationControlsExpander
        {
            get
            {
                return (KMANavigationControlsExpander)this[10753];
            }
        }
        #endregion

        public static IAcpFeatureNode GetKeypadMicAndAccessories()
        {
            IAcpFeatureNode keypadMicAndAccessoriesNode = null;

            if (AppInfoManager.AppMode == ApplicationMode.LiveMode)
            {
                // Live mode reads feature 2128 from the default document; otherwise FeatureManager
                // supplies it. In both cases the first entry of the returned collection is taken.
                keypadMicAndAccessoriesNode = AppInfoManager.DefaultDocument.GetFeature(2128)[0];
            }
            else
            {
                keypadMicAndAccessoriesNode = FeatureManager.GetFeature(2128)[0];
            }

            return keypadMicAndAccessoriesNode;
        }
    }
}
