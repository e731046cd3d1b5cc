using System.Linq;
using AcpBusinessLayer;
using SeldeTro;
using Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality;
using ConventionalPersonality = Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality;

namespace SpecialFeatures.CodeplugCreation.Fixup
{
    public partial class CnvPersonalityFixups
    {
        /// <summary>
        /// An internal method created to Handle the CnvPersonality One Touch Fixup upon version importing.
        /// </summary>
        public static void CnvPerOneTouchFixUp()
        {
            IAcpRecordset pMConvPersonalityFeature = SeldeTro.FeatureManager.GetFeature(2059);
            if (pMConvPersonalityFeature != null && pMConvPersonalityFeature.Count != 0)
            {
                foreach (ConventionalPersonality.ConventionalPersonality pMConvPersonality in ((Recordset)pMConvPersonalityFeature).Cast<ConventionalPersonality.ConventionalPersonality>())
                {
                    foreach (OneTouchInner oneTouchInner in ((FeatureNode)pMConvPersonality)[10145].EmbeddedRecset as OneTouchInnerRecset)
                    {
                        // Only entries holding the undefined value are replaced with the field's
                        // default; defined choices are kept.
                        if ((int)((OneTouchInnerSection)((FeatureNode)oneTouchInner)[10146]).CnvPerOneTouchFeature_A19662.Value == (int)CnvPerOneTouchFeatureData.CnvPerOneTouchFeature.undefined)
                        {
                            OneTouchInnerSection oneTouch = (OneTouchInnerSection)((FeatureNode)oneTouchInner)[10146];
                            oneTouch.CnvPerOneTouchFeature_A19662.SetValue(oneTouch.CnvPerOneTouchFeature_A19662.DefaultValue);
                        }
                    }
                }
            }
        }
    }
}
