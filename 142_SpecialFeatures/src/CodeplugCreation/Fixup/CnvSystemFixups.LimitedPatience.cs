using SeldeTro;
using Pritatro.MackinawCPS.CoreFeatures.ConventionalWide;
using ConventionalWide = Pritatro.MackinawCPS.CoreFeatures.ConventionalWide;

namespace SpecialFeatures.CodeplugCreation.Fixup
{
    public partial class CnvSystemFixups
    {
        public static void LimitedPatienceTimeFixup()
        {
            ConventionalWideRecset pCnvWideRecSet = FeatureManager.GetFeature(2024) as ConventionalWideRecset;
            // Only the first conventional wide record is checked; a value of none is marked
            // invalid so the user must choose a real time.
            if (((ConventionalWide.ConventionalWide)pCnvWideRecSet[0]).ASTROData.CnvWideASTRODataTxLimitedPatienceSec_A9544.Value == (int)CnvWideASTRODataTxLimitedPatienceSecData.CnvWideASTRODataTxLimitedPatienceSec.none)
            {
                ((ConventionalWide.ConventionalWide)pCnvWideRecSet[0]).ASTROData.CnvWideASTRODataTxLimitedPatienceSec_A9544.Valid = false;
            }
        }
    }
}
