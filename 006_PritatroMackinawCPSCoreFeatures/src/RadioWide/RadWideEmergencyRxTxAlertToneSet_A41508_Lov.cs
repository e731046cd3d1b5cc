/*
 * Tone-set codes: DefaultToneSet is 0 and TacticalToneSet is 1.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.RadioWide
{
    public static class RadWideEmergencyRxTxAlertToneSet_A41508_Lov
    {
        public const int DefaultToneSet = 0;
        public const int TacticalToneSet = 1;
    }

}
