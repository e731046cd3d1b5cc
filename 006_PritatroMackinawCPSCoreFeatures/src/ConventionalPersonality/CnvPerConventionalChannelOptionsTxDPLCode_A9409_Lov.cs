/*
 * Assigns 83 names the consecutive codes 1 through 83 in declaration order, with no member for 0.
 * Name suffixes rise steadily from P_023 to P_754, so here, unlike the PL frequency lists, sorting
 * by suffix and sorting by code give the same order. The suffixes are not contiguous, so a code
 * cannot be worked out from its suffix and must be taken from the named constant.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality
{
    public static class CnvPerConventionalChannelOptionsTxDPLCode_A9409_Lov
    {
        /// <summary>
        /// Code 1 starts the list; a stored 0 matches no member here.
        /// </summary>
        public const int P_023 = 1;
        
        public const int P_025 = 2;
        
        public const int P_026 = 3;
        
        public const int P_031 = 4;
        
        public const int P_032 = 5;
        
        public const int P_043 = 6;
        
        public const int P_047 = 7;
        
        public const int P_051 = 8;
        
        public const int P_054 = 9;
        
        public const int P_065 = 10;
        
        public const int P_071 = 11;
        
        public const int P_072 = 12;
        
        public const int P_073 = 13;
        
        public const int P_074 = 14;
        
        /// <summary>
        /// The suffix jumps from 074 to 114 while the code only steps from 14 to 15, so codes count
        /// entries, not suffix values.
        /// </summary>
        public const int P_114 = 15;
        
        public const int P_115 = 16;
        
        public const int P_116 = 17;
        
        public const int P_125 = 18;
        
        public const int P_131 = 19;
        
        public const int P_132 = 20;
        
        public const int P_134 = 21;
        
        public const int P_143 = 22;
        
        public const int P_152 = 23;
        
        public const int P_155 = 24;
        
        public const int P_156 = 25;
        
        public const int P_162 = 26;
        
        public const int P_165 = 27;
        
        public const int P_172 = 28;
        
        public const int P_174 = 29;
        
        /// <summary>
        /// Another suffix jump, 174 to 205, again with a code step of one; codes are assigned
        /// explicitly, so adding a name mid-list means choosing its value by hand without colliding
        /// with the existing run.
        /// </summary>
        public const int P_205 = 30;
        
        public const int P_223 = 31;
        
        public const int P_226 = 32;
        
        public const int P_243 = 33;
        
        public const int P_244 = 34;
        
        public const int P_245 = 35;
        
        public const int P_251 = 36;
        
        public const int P_261 = 37;
        
        public const int P_263 = 38;
        
        public const int P_265 = 39;
        
        public const int P_271 = 40;
        
        public const int P_306 = 41;
        
        public const int P_311 = 42;
        
        public const int P_315 = 43;
        
        public const int P_331 = 44;
        
        public const int P_343 = 45;
        
        public const int P_346 = 46;
        
        public const int P_351 = 47;
        
        public const int P_364 = 48;
        
        public const int P_365 = 49;
        
        public const int P_371 = 50;
        
        public const int P_411 = 51;
        
        public const int P_412 = 52;
        
        public const int P_413 = 53;
        
        public const int P_423 = 54;
        
        public const int P_431 = 55;
        
        public const int P_432 = 56;
        
        public const int P_445 = 57;
        
        public const int P_464 = 58;
        
        public const int P_465 = 59;
        
        public const int P_466 = 60;
        
        public const int P_503 = 61;
        
        public const int P_506 = 62;
        
        public const int P_516 = 63;
        
        public const int P_532 = 64;
        
        public const int P_546 = 65;
        
        public const int P_565 = 66;
        
        public const int P_606 = 67;
        
        public const int P_612 = 68;
        
        public const int P_624 = 69;
        
        public const int P_627 = 70;
        
        public const int P_631 = 71;
        
        public const int P_632 = 72;
        
        public const int P_654 = 73;
        
        public const int P_662 = 74;
        
        public const int P_664 = 75;
        
        public const int P_703 = 76;
        
        public const int P_712 = 77;
        
        public const int P_723 = 78;
        
        public const int P_731 = 79;
        
        public const int P_732 = 80;
        
        public const int P_734 = 81;
        
        public const int P_743 = 82;
        
        /// <summary>
        /// Highest code, 83; nothing in this class rejects values outside 1 to 83.
        /// </summary>
        public const int P_754 = 83;
    }
}
