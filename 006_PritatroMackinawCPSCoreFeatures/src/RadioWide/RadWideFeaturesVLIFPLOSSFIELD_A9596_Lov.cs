/*
 * Five ID_ codes from 0 to 4: disabled first, then immediate and natural switching, then fixed
 * high and fixed low injection.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.RadioWide
{
    public static class RadWideFeaturesVLIFPLOSSFIELD_A9596_Lov
    {
        public const int ID_DISABLED = 0;
        public const int ID_IMMEDIATESWITCHING = 1;
        public const int ID_NATURALSWITCHING = 2;
        public const int ID_FIXEDHIGHINJECTION = 3;
        public const int ID_FIXEDLOWINJECTION = 4;
    }

}
