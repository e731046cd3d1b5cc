/*
 * Three codes, 0, 1 and 3; value 2 is skipped and matches no member.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.ConventionalSystem
{
    public static class CnvSysFeaturesRemoteRadioMode_A8935_Lov
    {
        public const int Disabled = 0;
        public const int RadioTrace = 1;
        public const int RemoteMonitor = 3;
    }
}
