/*
 * Each deviation code equals the kHz figure in its name, from 44 to 52, for example P_47KHz is 47.
 * Default is 0, and no member uses 1 to 43.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.RadioWide
{
    public static class RadWideAdvancedMaximumTxDeviation_A8480_Lov
    {
        public const int Default = 0;
        public const int P_44KHz = 44;
        public const int P_45KHz = 45;
        public const int P_46KHz = 46;
        public const int P_47KHz = 47;
        public const int P_48KHz = 48;
        public const int P_49KHz = 49;
        public const int P_50KHz = 50;
        public const int P_51KHz = 51;
        public const int P_52KHz = 52;
    }

}
