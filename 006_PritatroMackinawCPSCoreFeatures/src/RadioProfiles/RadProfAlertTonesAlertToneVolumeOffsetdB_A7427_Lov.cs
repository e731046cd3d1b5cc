/*
 * Maps each alert-tone volume offset name to a code from 0 to 255. Across the 52 members, every
 * multiple of 5 in that range appears exactly once.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.RadioProfiles
{
    public static class RadProfAlertTonesAlertToneVolumeOffsetdB_A7427_Lov
    {
        /// <summary>
        /// Names without a trailing underscore count down from 255 in steps of 5 as the number
        /// rises: code = 260 - 5 × n. For example, P_1 = 255 and P_26 = 260 - 130 = 130.
        /// </summary>
        public const int P_26 = 130;
        public const int P_25 = 135;
        public const int P_24 = 140;
        public const int P_23 = 145;
        public const int P_22 = 150;
        public const int P_21 = 155;
        public const int P_20 = 160;
        public const int P_19 = 165;
        public const int P_18 = 170;
        public const int P_17 = 175;
        public const int P_16 = 180;
        public const int P_15 = 185;
        public const int P_14 = 190;
        public const int P_13 = 195;
        public const int P_12 = 200;
        public const int P_11 = 205;
        public const int P_10 = 210;
        public const int P_9 = 215;
        public const int P_8 = 220;
        public const int P_7 = 225;
        public const int P_6 = 230;
        public const int P_5 = 235;
        public const int P_4 = 240;
        public const int P_3 = 245;
        public const int P_2 = 250;
        public const int P_1 = 255;
        /// <summary>
        /// P_0 is 0, the point where the two series meet.
        /// </summary>
        public const int P_0 = 0;
        /// <summary>
        /// Names with a trailing underscore count up instead: code = 5 × n. For example, P_25_ =
        /// 125, the last value below P_26 at 130, so the series never overlap.
        /// </summary>
        public const int P_1_ = 5;
        public const int P_2_ = 10;
        public const int P_3_ = 15;
        public const int P_4_ = 20;
        public const int P_5_ = 25;
        public const int P_6_ = 30;
        public const int P_7_ = 35;
        public const int P_8_ = 40;
        public const int P_9_ = 45;
        public const int P_10_ = 50;
        public const int P_11_ = 55;
        public const int P_12_ = 60;
        public const int P_13_ = 65;
        public const int P_14_ = 70;
        public const int P_15_ = 75;
        public const int P_16_ = 80;
        public const int P_17_ = 85;
        public const int P_18_ = 90;
        public const int P_19_ = 95;
        public const int P_20_ = 100;
        public const int P_21_ = 105;
        public const int P_22_ = 110;
        public const int P_23_ = 115;
        public const int P_24_ = 120;
        public const int P_25_ = 125;
    }

}
