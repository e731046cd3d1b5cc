/*
 * Five consecutive codes from 0 to 4; LeadingandTrailing at 3 equals LeadingOnly|TrailingOnly,
 * while DecodeOnly at 4 stands apart from that pattern.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality
{
    public static class CnvPerFeaturesOTARadioAliasType_42784_Lov
    {
        public const int Disabled = 0;
        
        public const int LeadingOnly = 1;
        
        public const int TrailingOnly = 2;
        
        public const int LeadingandTrailing = 3;
        
        public const int DecodeOnly = 4;
    }
}
