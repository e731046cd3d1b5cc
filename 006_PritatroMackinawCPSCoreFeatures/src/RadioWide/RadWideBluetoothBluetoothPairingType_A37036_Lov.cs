/*
 * Pairing type codes where LFMPPStandard at 3 equals LFMPP at 1 plus Standard at 2.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.RadioWide
{
    public static class RadWideBluetoothBluetoothPairingType_A37036_Lov
    {
        public const int None = 0;
        public const int LFMPP = 1;
        public const int Standard = 2;
        public const int LFMPPStandard = 3;
    }

}
