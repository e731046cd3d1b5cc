namespace Pritatro.MackinawCPS.CoreFeatures.KeypadMicAndAccessories
{
    /// <summary>
    /// Stored values of the keypad mic button and data button entries the rules name, from the
    /// fields' lists: the KM button features (RadErgoCfgKM*KMButtonFeature_A19646/A19746), the data
    /// button feature (RadErgoCfgKM*KMDatatButtonFeature_A22603, where the data entry is Action
    /// Consolidation, 227, the default of BcoConstraintHelper.UpdateActionConsolidationBco) and the
    /// O9 action consolidation BCO list (RadErgoControlO9ACBCOListBco_A36666, where the data
    /// button is 134). A name the lists do not hold (radar, out mode, lights and siren, trunking
    /// channel fallback) is given a value outside them (negative), so that no button equals it.
    /// </summary>
    public static class ButtonFunctionAllowed
    {
        /// <summary>ID_DATABUTTON_1 of the O9 action consolidation BCO list</summary>
        public const int ActionConsolidation = 134;

        /// <summary>ID_ACTIONCONSOLIDATION of the data button feature list</summary>
        public const int Data = 227;

        /// <summary>ID_RADIOSWAP (140) of the KM button feature lists</summary>
        public const int Tone140 = 140;

        /// <summary>ID_SCAN_1</summary>
        public const int Scan = 33;

        /// <summary>ID_IMPACTDETECTIONCLEAR</summary>
        public const int ImpactDetection = 217;

        /// <summary>ID_FALLBACKAUTO</summary>
        public const int ChannelFallbackMenu = 290;

        /// <summary>ID_FALLBACKMANUAL</summary>
        public const int ChannelFallbackNextMenu = 291;

        public const int Radar = -1;
        public const int OutMode = -2;
        public const int LightsAndSir = -3;
        public const int LightsAndSirTrunking = -4;
        public const int TrunkingChannelFallBack = -5;
    }
}
