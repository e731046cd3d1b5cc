/*
 * Gives 69 names the codes 1 through 69 in declaration order, with no member for 0. Codes 1 to 42
 * carry letter-pair or digit-letter names such as XZ, P_1A and M1. Codes 43 to 69 reuse the exact
 * names and values found at those codes in the TAPLFreq and TxPLFreq lists. So code 50 is P_1500
 * in all three classes, but code 1 is XZ here and P_670 there.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality
{
    public static class CnvPerConventionalChannelOptionsTxPLCode_A9418_Lov
    {
        public const int XZ = 1;
        
        public const int WZ = 2;
        
        public const int XA = 3;
        
        public const int WA = 4;
        
        public const int XB = 5;
        
        public const int WB = 6;
        
        public const int YZ = 7;
        
        public const int YA = 8;
        
        public const int YB = 9;
        
        public const int ZZ = 10;
        
        public const int ZA = 11;
        
        public const int ZB = 12;
        
        /// <summary>
        /// Digit-letter names start here at code 13 and cycle Z, A, B per digit through P_6B at
        /// code 30.
        /// </summary>
        public const int P_1Z = 13;
        
        public const int P_1A = 14;
        
        public const int P_1B = 15;
        
        public const int P_2Z = 16;
        
        public const int P_2A = 17;
        
        public const int P_2B = 18;
        
        public const int P_3Z = 19;
        
        public const int P_3A = 20;
        
        public const int P_3B = 21;
        
        public const int P_4Z = 22;
        
        public const int P_4A = 23;
        
        public const int P_4B = 24;
        
        public const int P_5Z = 25;
        
        public const int P_5A = 26;
        
        public const int P_5B = 27;
        
        public const int P_6Z = 28;
        
        public const int P_6A = 29;
        
        public const int P_6B = 30;
        
        public const int P_7Z = 31;
        
        public const int P_7A = 32;
        
        /// <summary>
        /// From code 33 to 41 the names mix M entries with P_8Z and P_9Z, so no rule yields a code
        /// from its name; use the constants.
        /// </summary>
        public const int M1 = 33;
        
        public const int P_8Z = 34;
        
        public const int M2 = 35;
        
        public const int M3 = 36;
        
        public const int M4 = 37;
        
        public const int P_9Z = 38;
        
        public const int M5 = 39;
        
        public const int M6 = 40;
        
        public const int M7 = 41;
        
        public const int OZ = 42;
        
        /// <summary>
        /// Start of the block shared, value for value, with the two PL frequency lists.
        /// </summary>
        public const int P_1054 = 43;
        
        public const int P_1091 = 44;
        
        public const int P_1296 = 45;
        
        public const int P_1342 = 46;
        
        public const int P_1389 = 47;
        
        public const int P_1438 = 48;
        
        public const int P_1488 = 49;
        
        public const int P_1500 = 50;
        
        public const int P_1595 = 51;
        
        public const int P_1598 = 52;
        
        public const int P_1651 = 53;
        
        public const int P_1655 = 54;
        
        public const int P_1709 = 55;
        
        public const int P_1713 = 56;
        
        public const int P_1769 = 57;
        
        public const int P_1773 = 58;
        
        public const int P_1831 = 59;
        
        public const int P_1835 = 60;
        
        public const int P_1895 = 61;
        
        public const int P_1899 = 62;
        
        public const int P_1966 = 63;
        
        public const int P_1982 = 64;
        
        public const int P_1995 = 65;
        
        public const int P_2138 = 66;
        
        public const int P_2213 = 67;
        
        public const int P_2371 = 68;
        
        /// <summary>
        /// Highest code; the class offers no lookup or range check, so values outside 1 to 69 are
        /// not caught here.
        /// </summary>
        public const int P_2455 = 69;
    }
}
