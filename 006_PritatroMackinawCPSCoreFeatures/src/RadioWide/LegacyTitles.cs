using CommonResources;

namespace Pritatro.MackinawCPS.CoreFeatures.RadioWide
{
    /// <summary>
    /// Titles the fields were shown under before. The tree gives no older captions for these
    /// fields, so each holds the field's current caption (its AcgResources text).
    /// </summary>
    public static class LegacyTitles
    {
        public static string[] RadWideFiregroundPTTTransmission_A33515LegacyTitles = new string[] { AcgResources.ID_CONVENTIONALCONFIGURATIONPERSONNELACCOUNTABILITYPTTTRANSMISSION };
        public static string[] RadWideTPSFiregroundEmergencyPTTTransmission_A33203LegacyTitles = new string[] { AcgResources.ID_CONVENTIONALCONFIGURATIONPERSONNELACCOUNTABILITYEMERGENCYPTTTRANSMISSION };
        public static string[] RadWideTPSFiregroundEvacuationAcknowledgement_A33216LegacyTitles = new string[] { AcgResources.ID_CONVENTIONALCONFIGURATIONEVACUATIONACKNOWLEDGEMENT };
        public static string[] RadWideTPSFiregroundPeriodicUpdateTimer_A33467LegacyTitles = new string[] { AcgResources.ID_CONVENTIONALCONFIGURATIONPERIODICUPDATETIMERMIN };
        public static string[] RadWideTPSFiregroundRespondToPolls_A33573LegacyTitles = new string[] { AcgResources.ID_CONVENTIONALCONFIGURATIONRESPONDTOPOLLS };
    }
}
