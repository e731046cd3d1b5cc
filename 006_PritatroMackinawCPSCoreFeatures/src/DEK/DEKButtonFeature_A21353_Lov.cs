/*
 * Thirty-four sparse codes between 35 and 265, declared alphabetically through Yelp and not in
 * numeric order, so no value can be computed from its position. Blank is 38, the same value as
 * Disabled in the one-touch list, and Unprogrammed is 35.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.DEK
{
    public static class DEKButtonFeature_A21353_Lov
    {
        public const int Airhorn = 96;
        public const int Blank = 38;
        public const int DirectExtRadio = 226;
        public const int DirectHiLo = 224;
        public const int DirectManual = 225;
        public const int DirectMessage = 76;
        public const int DirectStatus = 75;
        public const int DirectWail = 222;
        public const int DirectYelp = 223;
        public const int ExtRadio = 95;
        public const int HiLo = 93;
        public const int Manual = 94;
        public const int Mode = 74;
        public const int PA = 90;
        public const int Siren = 89;
        public const int ThirdParty = 228;
        public const int Unprogrammed = 35;
        public const int VRS = 112;
        public const int Wail = 91;
        public const int Yelp = 92;
        public const int RadioSwap = 140;
        /// <summary>
        /// DTMFTone0 to DTMFTone9 are 243 to 252, so digit n is 243 + n; DTMFTone and DTMFTone_
        /// follow at 253 and 254.
        /// </summary>
        public const int DTMFTone0 = 243;
        public const int DTMFTone1 = 244;
        public const int DTMFTone2 = 245;
        public const int DTMFTone3 = 246;
        public const int DTMFTone4 = 247;
        public const int DTMFTone5 = 248;
        public const int DTMFTone6 = 249;
        public const int DTMFTone7 = 250;
        public const int DTMFTone8 = 251;
        public const int DTMFTone9 = 252;
        public const int DTMFTone = 253;
        public const int DTMFTone_ = 254;
        public const int AudioPlayback = 265;
    }
}
