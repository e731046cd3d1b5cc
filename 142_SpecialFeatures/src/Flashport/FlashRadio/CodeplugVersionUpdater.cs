using SeldeTro;
using Pritatro.MackinawCPS.CoreFeatures.RadioInformation;

namespace SpecialFeatures.Flashport.FlashRadio
{
    /// <summary>
    /// Class for updating the CPS ACP with the current codeplug version
    /// </summary>
    public static class CodeplugVersionUpdater
    {
        /// <summary>
        /// Sets the codeplug version of the document
        /// </summary>
        public static void SetCodeplugVersion()
        {
            FeatureManager.SetActiveDocumentCodeplugVersion((FeatureManager.GetFeature(2049)[0] as RadioInformation).General.RadInfoGeneralCodeplugVersion_A7683.Value);
        }        
    }
}
