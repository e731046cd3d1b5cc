/*
 * Maps 69 names to the consecutive integer codes 1 through 69, with no member for 0, so an int
 * left at its default of 0 matches none of them. Codes follow declaration order, not the numeric
 * order of the name suffixes. Suffixes climb from P_670 to P_2541 for codes 1 to 42, then restart
 * at P_1054 for codes 43 to 69. Because these are const fields, each value is compiled into any
 * code that references it, so renumbering here needs those callers rebuilt.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality
{
    public static class CnvPerConventionalChannelOptionsTAPLFreq_A9264_Lov
    {
        /// <summary>
        /// Code 1 opens a run with no gaps up to 69, so an entry's position in the list equals its
        /// value.
        /// </summary>
        public const int P_670 = 1;
        
        public const int P_693 = 2;
        
        public const int P_719 = 3;
        
        public const int P_744 = 4;
        
        public const int P_770 = 5;
        
        public const int P_797 = 6;
        
        public const int P_825 = 7;
        
        public const int P_854 = 8;
        
        public const int P_885 = 9;
        
        public const int P_915 = 10;
        
        public const int P_948 = 11;
        
        public const int P_974 = 12;
        
        public const int P_1000 = 13;
        
        public const int P_1035 = 14;
        
        public const int P_1072 = 15;
        
        public const int P_1109 = 16;
        
        public const int P_1148 = 17;
        
        public const int P_1188 = 18;
        
        public const int P_1230 = 19;
        
        public const int P_1273 = 20;
        
        public const int P_1318 = 21;
        
        public const int P_1365 = 22;
        
        public const int P_1413 = 23;
        
        public const int P_1462 = 24;
        
        public const int P_1514 = 25;
        
        public const int P_1567 = 26;
        
        public const int P_1622 = 27;
        
        public const int P_1679 = 28;
        
        public const int P_1738 = 29;
        
        public const int P_1799 = 30;
        
        public const int P_1862 = 31;
        
        public const int P_1928 = 32;
        
        public const int P_2035 = 33;
        
        public const int P_2065 = 34;
        
        public const int P_2107 = 35;
        
        public const int P_2181 = 36;
        
        public const int P_2257 = 37;
        
        public const int P_2291 = 38;
        
        public const int P_2336 = 39;
        
        public const int P_2418 = 40;
        
        public const int P_2503 = 41;
        
        /// <summary>
        /// Last entry of the ascending-suffix run; the next code, 43, drops back to a smaller
        /// suffix, so sorting by name suffix does not give code order.
        /// </summary>
        public const int P_2541 = 42;
        
        /// <summary>
        /// Codes 43 to 69 repeat, name for name and value for value, the tail of the TxPLCode and
        /// TxPLFreq lists in this namespace, so a code in that range names the same entry in all
        /// three.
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
        /// Highest code; a value above 69 or below 1 has no name in this list, and nothing in this
        /// class rejects it.
        /// </summary>
        public const int P_2455 = 69;
    }
}
