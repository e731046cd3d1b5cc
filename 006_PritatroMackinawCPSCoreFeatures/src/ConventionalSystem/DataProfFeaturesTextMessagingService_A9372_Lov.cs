/*
 * Three codes from 0 to 2 that match the first three entries of the phone operation list by name
 * and value.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.ConventionalSystem
{
    public static class DataProfFeaturesTextMessagingService_A9372_Lov
    {
        public const int None = 0;
        public const int ListOnly = 1;
        public const int Unlimited = 2;
    }
}
