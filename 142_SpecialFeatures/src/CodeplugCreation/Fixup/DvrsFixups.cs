/*
 * Copies two DVRS flags from the loaded codeplug into ConstraintHelper.UtilityMack: one from a
 * Radio Information labtool field, one from the DVRS-wide hardware-enable field. Each method reads
 * only the first record of its feature and swallows any exception, so a missing feature or an
 * empty recordset leaves that flag at its previous value. The two methods are independent and may
 * run in either order.
 */
using SeldeTro;
using CommonLib;
using Pritatro.MackinawCPS.CoreFeatures.DVRSWide;
using Pritatro.MackinawCPS.CoreFeatures.RadioInformation;

namespace SpecialFeatures.CodeplugCreation.Fixup
{
    public class DvrsFixups
    {
        /// <summary>
        /// Set The DVRSHoptionEnabled data member value
        /// </summary>
        public static void SetDVRSHoptionEnabledField()
        {
            try
            {
                RadioInformation radioInfoFeature = FeatureManager.GetFeature(RadioInformation.CommonLink.Type)[0] as RadioInformation;
                // A codeplug without this labtool field leaves the flag untouched rather than
                // clearing it.
                if (radioInfoFeature != null
                    && radioInfoFeature.Labtool.RadioInfoLabToolGA00631DvrsMsuOperation_A41827 != null)
                {
                    ConstraintHelper.UtilityMack.IsDVRSHoptionEnabled = radioInfoFeature.Labtool.RadioInfoLabToolGA00631DvrsMsuOperation_A41827.Value;
                }
            }
            catch (System.Exception)
            {

            }
        }

        public static void SetDVRSHwEnabledField()
        {
            try
            {
                DVRSWide dVRSWideFeature = FeatureManager.GetFeature(DVRSWide.CommonLink.Type)[0] as DVRSWide;
                if (dVRSWideFeature != null)
                {
                    ConstraintHelper.UtilityMack.IsDVRSHwEnabled = dVRSWideFeature.General.RadErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911.Value;
                }

            }
            catch (System.Exception)
            {

            }        
        }
    }
}
