/*
 * Names the integer codes of the trunking display menu items, one public int constant each. These
 * are plain constants rather than an enum, so any int can still be passed where one of these codes
 * is expected. C# also copies each value into every assembly built against it, so a changed code
 * needs those assemblies rebuilt. Members are listed roughly by name, while the codes run from 26
 * to 306 with gaps, and no two members share a code.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.MenuItems
{
    public static class DispMenuTrunkingSelectedMenuItems_A21735_Lov
    {
        public const int ATAK = 294;
        public const int AUX1 = 124;
        public const int AUX2 = 125;
        public const int AUX3 = 126;
        public const int BATT = 141;
        public const int BCON = 257;
        public const int BT = 209;
        public const int CALL = 36;
        public const int CERT = 273;
        public const int CHAN = 29;
        /// <summary>
        /// CHUP 64 and CHDN 65 sit next to ZNUP 66 and ZNDN 67 in value, though they are listed
        /// apart.
        /// </summary>
        public const int CHDN = 65;
        public const int CHSR = 219;
        public const int CHUP = 64;
        public const int CLCK = 142;
        public const int CNTS = 132;
        public const int COLR = 107;
        public const int CPLG = 305;
        public const int DIALER = 272;
        public const int DIR = 26;
        public const int DVRS = 127;
        public const int DYNP = 60;
        public const int EMOD = 270;
        public const int ERAS = 84;
        public const int FR = 138;
        public const int FPP = 146;
        public const int HL = 103;
        public const int ICM = 232;
        public const int INFO = 192;
        public const int INTC = 163;
        public const int IP = 105;
        public const int KEY = 83;
        public const int KSET = 82;
        public const int LOC = 106;
        public const int LOGF = 86;
        public const int LTE = 237;
        public const int MODM = 256;
        public const int MON = 39;
        public const int MPL = 63;
        public const int MSG = 44;
        public const int MSPR = 288;
        /// <summary>
        /// MS01 to MS04 run from 115 to 118, but MS05 jumps to 169, so no fixed offset turns the
        /// number in a name into its code.
        /// </summary>
        public const int MS01 = 115;
        public const int MS02 = 116;
        public const int MS03 = 117;
        public const int MS04 = 118;
        public const int MS05 = 169;
        public const int MUTE = 28;
        public const int MYID = 148;
        /// <summary>
        /// NONE 38 and TxIN 27 have the same codes as Blank and TxInhibit in the VIP input-feature
        /// classes.
        /// </summary>
        public const int NONE = 38;
        public const int NUIS = 58;
        public const int PAGE = 37;
        public const int PHON = 32;
        public const int PRFL = 193;
        public const int PSWD = 57;
        public const int PWR = 42;
        public const int QCII = 240;
        public const int RAB1 = 109;
        public const int RAB2 = 110;
        public const int RCNT = 133;
        public const int REKY = 85;
        public const int RPGM = 62;
        public const int RSSI = 56;
        public const int RTT = 153;
        public const int REMG = 292;
        public const int SCAN = 33;
        public const int SCNL = 54;
        public const int SEC = 81;
        /// <summary>
        /// SIG1 to SIG3 are 165 to 167, and SIG4DISP continues the run at 168.
        /// </summary>
        public const int SIG1 = 165;
        public const int SIG2 = 166;
        public const int SIG3 = 167;
        public const int SIG4DISP = 168;
        public const int SITE = 40;
        public const int SNSR = 264;
        public const int SPKR = 158;
        public const int SQL = 154;
        public const int SSA = 234;
        public const int STS = 43;
        public const int SWAP = 140;
        public const int STYL = 157;
        public const int TCH1 = 98;
        public const int TCH2 = 99;
        public const int TCH3 = 100;
        public const int TCH4 = 101;
        /// <summary>
        /// TCH5 to TCH16 form a second run, separate from TCH1 to TCH4 at 98 to 101. Here code =
        /// 271 + n, e.g. TCH10 = 271 + 10 = 281.
        /// </summary>
        public const int TCH5 = 276;
        public const int TCH6 = 277;
        public const int TCH7 = 278;
        public const int TCH8 = 279;
        public const int TCH9 = 280;
        public const int TCH10 = 281;
        public const int TCH11 = 282;
        public const int TCH12 = 283;
        public const int TCH13 = 284;
        public const int TCH14 = 285;
        public const int TCH15 = 286;
        public const int TCH16 = 287;
        public const int TGRP = 113;
        public const int TMS = 161;
        public const int TxIN = 27;
        public const int USER = 162;
        public const int VMUT = 156;
        public const int WAYP = 271;
        public const int WIFI = 241;
        public const int ZNDN = 67;
        public const int ZNPR = 220;
        public const int ZNUP = 66;
        public const int ZONE = 30;
        public const int CP_WEB_HOME = 295;
        public const int CP_WEB_1 = 296;
        /// <summary>
        /// VAmp, at 306, is the highest code in the class.
        /// </summary>
        public const int VAmp = 306;
    }

}
