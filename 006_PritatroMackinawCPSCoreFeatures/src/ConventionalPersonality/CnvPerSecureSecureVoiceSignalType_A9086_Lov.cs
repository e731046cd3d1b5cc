/*
 * Two codes with Securenet at 0; ASTRO is 1 here but 2 in the receive voice signal type list.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality
{
    public static class CnvPerSecureSecureVoiceSignalType_A9086_Lov
    {
        public const int Securenet = 0;
        public const int ASTRO = 1;
    }
}
