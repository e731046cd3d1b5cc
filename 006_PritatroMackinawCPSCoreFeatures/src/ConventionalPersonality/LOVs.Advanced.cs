using CommonResources;

namespace Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality
{
    public static partial class LOVs
    {
        /// <summary>
        /// The conventional RF AGC choices. The tree gives this field no list; they are the list of
        /// its trunking twin, TrkPerGeneralAdvancedRFAGC_A7409 (Disabled, Standard, Enhanced, Smart).
        /// </summary>
        public static string[] CnvPerAdvancedAdvancedRFAGC_A7408LovStrs = new string[]
        {
            AcgResources.ID_DISABLED,
            AcgResources.ID_STANDARD,
            AcgResources.ID_ENHANCED,
            AcgResources.ID_SMART
        };
    }

    /// <summary>Stored values of CnvPerAdvancedAdvancedRFAGC_A7408: Disabled, Standard, Enhanced, Smart</summary>
    public enum CnvPerAdvanced_AdvancedRFAGC
    {
        SMARTOPTION = 3,
    }
}
