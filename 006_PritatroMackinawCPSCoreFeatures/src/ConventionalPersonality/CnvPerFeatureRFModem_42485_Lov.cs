/*
 * Two codes, 0 for Disabled and 1 for the single enabled mode.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality
{
    public static class CnvPerFeatureRFModem_42485_Lov
    {
        public const int Disabled = 0;
        
        public const int APCOProject25Mode = 1;
    }
}
