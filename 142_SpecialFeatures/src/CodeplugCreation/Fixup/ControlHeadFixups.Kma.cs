using AcpBusinessLayer;
using SeldeTro;
using Pritatro.MackinawCPS.CoreFeatures.KeypadMicAndAccessories;

namespace SpecialFeatures.CodeplugCreation.Fixup
{
    public partial class ControlHeadFixups
    {
        /// <summary>
        /// Control Navigation fixup
        /// </summary>
        public static void KMANavigationControlsTableInit()
        {
            KeypadMicAndAccessoriesRecset kmaRecSet = (KeypadMicAndAccessoriesRecset)FeatureManager.GetFeature((int)Pritatro.MackinawCPS.CoreFeatures.KeypadMicAndAccessories.FeatureID.KEYPADMICANDACCESSORIES);

            if (kmaRecSet != null)
            {
                KMANavigationControlsTableInnerRecset navigationControlsTable = (KMANavigationControlsTableInnerRecset)((KeypadMicAndAccessories)kmaRecSet[0])[10753].EmbeddedRecset;
                if (navigationControlsTable != null && navigationControlsTable.Count < 2)
                {
                    while (navigationControlsTable.Count < 2)
                    {
                        navigationControlsTable.AddRecord(navigationControlsTable.CreateDefaultRecord());
                    }

                    KMANavigationControlsTableInner kmaSec1 = navigationControlsTable[1] as KMANavigationControlsTableInner;
                    if (kmaSec1 != null)
                    {
                        KMANavigationControlsTableInnerSection kmaRecSec1 = kmaSec1.KMANavigationControlsTableInnerSection;
                        kmaRecSec1.RadErgoControlKMAUpDownButton_41760.SetValue(144);
                        kmaRecSec1.RadErgoControlKMANaviControlName_41759.SetValue(CommonResources.AppResources.Down_Button);
                    }
                }
            }
        }

        /// <summary>
        /// Each initialiser here checks its own feature, so the order does not matter.
        /// </summary>
        public static void BulkControlHeadInit()
        {
            #region 02 Control Head
            ControlHeadFixups.O2MFKTableInit();
            ControlHeadFixups.O7MFKTableInit();
            ControlHeadFixups.O2NavigationControlsTableInit();
            ControlHeadFixups.O3NavigationControlsTableInit();
            ControlHeadFixups.O5NavigationControlsTableInit();
            ControlHeadFixups.E5NavigationControlsTableInit();
            ControlHeadFixups.O7NavigationControlsTableInit();
            ControlHeadFixups.O9NavigationControlsTableInit();
            ControlHeadFixups.KMANavigationControlsTableInit();
            #endregion
        }
    }
}
