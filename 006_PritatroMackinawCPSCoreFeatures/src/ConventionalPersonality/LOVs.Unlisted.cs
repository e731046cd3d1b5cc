namespace Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality
{
    /// <summary>
    /// Choice lists of ConventionalPersonality fields that no file of the tree gives: the PL
    /// deviation, the tactical services operation and the radio uninhibit decode action. No caller
    /// shows an entry of them (the rules compare with names that stand outside the lists, see
    /// ConventionalPersonalityValues.cs), so they hold none; the tree gives no more.
    /// </summary>
    public static partial class LOVs
    {
        public static string[] CnvPerConventionalChannelOptionsPLDeviation_A8708LovStrs = new string[0];
        public static int[] indexCnvPerConventionalChannelOptionsPLDeviation_A8708LovStrs = new int[0];
        public static string[] idCnvPerConventionalChannelOptionsPLDeviation_A8708LovStrs = new string[0];
        public static string[] CnvPerASTROCallTacticalServicesOperationLovStrs = new string[0];
        public static string[] cnvPerASTROCallRadioUninhibitDecodeAction_A9045LovStrs = new string[0];
    }
}
