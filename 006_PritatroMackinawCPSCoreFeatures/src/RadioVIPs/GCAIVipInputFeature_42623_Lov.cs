/*
 * Input feature codes, each equal to the same-named member of RadVipInputFeature_A21329_Lov, for
 * example Blank 38, TxInhibit 27 and LowBatteryAlert 239. That class has four more members than
 * this one.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.RadioVIPs
{
    public static class GCAIVipInputFeature_42623_Lov
    {
        public const int Blank = 38;
        public const int TxInhibit = 27;
        public const int AuxSirenSW = 111;
        public const int HornRing = 97;
        public const int LogicalSwitch2 = 2;
        public const int LowBatteryAlert = 239;
        public const int DVRSActivation = 155;
    }

}
