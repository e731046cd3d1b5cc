/*
 * Output feature codes that cover every integer from 0 to 21 exactly once, though the 22 members
 * are listed out of numeric order.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.RadioVIPs
{
    public static class RadVipOutputFeature_A20947_Lov
    {
        /// <summary>
        /// AuxControl1 to AuxControl3 run from 13 to 15, just after GunLock1 to GunLock3 at 10 to
        /// 12.
        /// </summary>
        public const int AuxControl1 = 13;
        public const int AuxControl2 = 14;
        public const int AuxControl3 = 15;
        public const int EmergencyAlarmRx = 8;
        public const int ExtTxAttenuator = 4;
        public const int FRSpkrControl = 5;
        public const int Failsoft = 16;
        public const int GunLock1 = 10;
        public const int GunLock2 = 11;
        public const int GunLock3 = 12;
        public const int Horn = 2;
        public const int HornRingTrns = 1;
        public const int Lights = 3;
        public const int MOSCADCG = 6;
        public const int MOSCADTXECM = 7;
        /// <summary>
        /// NULL is an ordinary int named NULL, not the C# null, and it is the only member with code
        /// 0.
        /// </summary>
        public const int NULL = 0;
        public const int OutofRange = 17;
        public const int SiteTrunking = 18;
        public const int RSIAutodial = 19;
        public const int VRMEnabled = 9;
        public const int TxInhibitStatus = 20;
        public const int ChannelActivity = 21;
    }

}
