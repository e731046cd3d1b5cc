namespace Pritatro.MackinawCPS.CoreFeatures.ActionConsolidation
{
    /// <summary>
    /// Stored values of the action's siren type (RadioErgoConfigACSirenType_A36584) that the
    /// rules name; each name carries its value.
    /// </summary>
    public static class RadioErgoConfigACSirenType
    {
        public const int NoChange_0 = 0;
        public const int HLTONE_5 = 5;
        public const int Lower_Tone_to_Selected_Tone_7 = 7;
    }

    /// <summary>
    /// Stored values of the radio wide PA siren operation that the rules name; each name carries
    /// its value.
    /// </summary>
    public static class RadErgoWidePASirenSirenOperation
    {
        public const int StateHorn_0 = 0;
        public const int EmissionOnOff_2 = 2;
    }
}
