/*
 * Input feature codes in no order or range: IgnitionSense is 0, Switch1 is 1 and LogicalSwitch2 is
 * 2, while the others are spread out up to LowBatteryAlert at 239.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.RadioVIPs
{
    public static class RadVipInputFeature_A21329_Lov
    {
        public const int AuxSirenSW = 111;
        public const int Blank = 38;
        public const int HornRing = 97;
        public const int IgnitionSense = 0;
        public const int LogicalSwitch2 = 2;
        public const int PTT = 22;
        public const int Switch1 = 1;
        public const int DVRSActivation = 155;
        public const int LowBatteryAlert = 239;
        public const int TxInhibit = 27;
        public const int Monitor = 72;
    }

}
