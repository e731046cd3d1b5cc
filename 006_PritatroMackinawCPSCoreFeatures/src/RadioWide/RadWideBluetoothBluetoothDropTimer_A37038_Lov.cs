/*
 * Drop-timer codes where Immediate is 0 and each minute setting's code is its minute count, from 1
 * to 15.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.RadioWide
{
    public static class RadWideBluetoothBluetoothDropTimer_A37038_Lov
    {
        public const int Immediate = 0;
        public const int P_1min = 1;
        public const int P_2min = 2;
        public const int P_3min = 3;
        public const int P_4min = 4;
        public const int P_5min = 5;
        public const int P_6min = 6;
        public const int P_7min = 7;
        public const int P_8min = 8;
        public const int P_9min = 9;
        public const int P_10min = 10;
        public const int P_11min = 11;
        public const int P_12min = 12;
        public const int P_13min = 13;
        public const int P_14min = 14;
        public const int P_15min = 15;
        /// <summary>
        /// The hour settings do not follow that rule. Code equals 16 times the hours, e.g. P_4hr =
        /// 16 × 4 = 64, and codes 16 to 31 have no member.
        /// </summary>
        public const int P_2hr = 32;
        public const int P_4hr = 64;
        public const int P_8hr = 128;
    }

}
