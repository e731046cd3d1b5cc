namespace Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality
{
    /// <summary>
    /// Stored values of the list fields the personality's DVRS and band rules compare with, from
    /// the fields' lists. A name the list does not hold is given a value outside it (negative),
    /// so that the field never equals it.
    /// </summary>
    public static class ConstantDefinitions
    {
        // CnvPerRxOptionsRxVoiceSignalType_A9044: Non ASTRO, Mixed Mode, ASTRO
        public const int CONPER_RXVOICESIGNALTYPE_NONE = 0;
        public const int CONPER_RXVOICESIGNALTYPE_ANALOG = 0;
        public const int CONPER_RXVOICESIGNALTYPE_DIGITAL = 2;

        // CnvPerASTROCallCallAlertRxTx_A7586: Decode, Decode/Encode, Disabled, Encode
        public const int CONPER_CALLALERTTXRXTYPE_NONE = 2;

        // CnvPerConventionalChannelOptionsTxDevChanSpacing_A23192: 25/12.5 kHz
        public const int CONVENTIONALCHANNELSPACING_12p5KHZ = 0;

        // CnvSysGeneralSystemType_A13262: ASTRO, MDC, DVRS, QuikCall II
        public const int CONVENTIONALTYPE_ASTRO = 0;

        // DataProfGeneralDataProfileType_A21320: Conventional, Trunking, Broadband Only,
        // Conventional Broadband, Trunking Broadband
        public const int DATAPROFILETYPE_WAPLOW = -1;
        public const int DATAPROFILETYPE_WAPUAVHIGH = -2;

        // DVRSProfGeneralDVRSRemoteActivation_A41800: Disabled, Via Call Alert
        public const int DVRSPROF_DVRSREMOTEACTIVATION_ENABLED = 1;

        // CnvPerASTROCallCallAlertRxTx_A7586 (Decode, Decode/Encode, Disabled, Encode) holds no
        // DVRS profile selection entry
        public const int DVRSSELECTION_PROFILE = -1;
    }
}

namespace Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality
{
    /// <summary>
    /// Values the personality's narrowband and talkgroup rules compare with
    /// </summary>
    public static class Constants
    {
        /// <summary>470 MHz in Hz, the UHF range 2 edge that the narrowband rule exempts (as 010's rule does)</summary>
        public const int Frequency470MHz = 470000000;

        /// <summary>No talkgroup (a reference value of zero)</summary>
        public const int TalkGroupValueZero = 0;
    }
}
