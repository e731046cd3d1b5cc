/*
 * Holds the target-model names that TargetModelMap assigns to radio model numbers.
 */
namespace Pritatro.CommonCPS.RadioManagement.SharedServices.RadioNext
{
    public class Consts
    {
        public const string AmpTargetModel = "amp_sdm660_64";

        public const string AlohaTargetModel = "aloha_32go";

        public const string NextRefreshTargetModel = "apxnext";
    }
}
