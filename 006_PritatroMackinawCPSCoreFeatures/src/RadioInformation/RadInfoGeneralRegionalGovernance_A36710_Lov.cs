/*
 * Regional compliance codes: FCCCompliant is 0 and ACMA is 1, while RTTECompliant jumps to 64.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.RadioInformation
{
    public static class RadInfoGeneralRegionalGovernance_A36710_Lov
    {
        public const int FCCCompliant = 0;
        public const int ACMA = 1;
        public const int RTTECompliant = 64;
    }

}
