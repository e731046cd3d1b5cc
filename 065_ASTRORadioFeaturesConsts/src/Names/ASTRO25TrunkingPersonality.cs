using System;

namespace ASTRO.RadioFeatures.Consts
{
    /// <summary>
    /// Names of the fields of the ASTRO 25 trunking personality set.
    /// </summary>
    [Serializable]
    public static class ASTRO25TrunkingPersonality
    {
        public const string TrkPerAnnouncementGroupAGFailsoftRxFrequencyMHz_A9582 = "TrkPerAnnouncementGroupAGFailsoftRxFrequencyMHz_A9582";
        public const string TrkPerAnnouncementGroupAGFailsoftTxFrequencyMHz_A9583 = "TrkPerAnnouncementGroupAGFailsoftTxFrequencyMHz_A9583";
        public const string TrkPerAnnouncementGroupAGKeySelect_A7414 = "TrkPerAnnouncementGroupAGKeySelect_A7414";
        public const string TrkPerAnnouncementGroupAGSecondaryFSRxFrequencyMHz_A8895 = "TrkPerAnnouncementGroupAGSecondaryFSRxFrequencyMHz_A8895";
        public const string TrkPerAnnouncementGroupAGSecondaryFSTxFrequencyMHz_A12903 = "TrkPerAnnouncementGroupAGSecondaryFSTxFrequencyMHz_A12903";
        public const string TrkPerAnnouncementGroupAGSecondaryFailsoft_A19990 = "TrkPerAnnouncementGroupAGSecondaryFailsoft_A19990";
        public const string TrkPerAnnouncementGroupAGSecureClearStrapping_A9089 = "TrkPerAnnouncementGroupAGSecureClearStrapping_A9089";
        public const string TrkPerAnnouncementGroupAGSystemID_A19705 = "TrkPerAnnouncementGroupAGSystemID_A19705";
        public const string TrkPerAnnouncementGroupAGWACNID_A19706 = "TrkPerAnnouncementGroupAGWACNID_A19706";
        public const string TrkPerAnnouncementGroupAnnouncementGroupFailsoft_A8597 = "TrkPerAnnouncementGroupAnnouncementGroupFailsoft_A8597";
        public const string TrkPerAnnouncementGroupAnnouncementGroup_A7444 = "TrkPerAnnouncementGroupAnnouncementGroup_A7444";
        public const string TrkPerCallPageCallAlertPageOperation_A7597 = "TrkPerCallPageCallAlertPageOperation_A7597";
        public const string TrkPerCallPageInCallUserAlertEnable_A9434 = "TrkPerCallPageInCallUserAlertEnable_A9434";
        public const string TrkPerFeaturesAstroAlertingToneTable = "TrkPerFeaturesAstroAlertingToneTable";
        public const string TrkPerFeaturesDVRSProf_A41796 = "TrkPerFeaturesDVRSProf_A41796";
        public const string TrkPerFeaturesHotKeypadDTMF_A8209 = "TrkPerFeaturesHotKeypadDTMF_A8209";
        public const string TrkPerFeaturesScanListSelection_A9053 = "TrkPerFeaturesScanListSelection_A9053";
        public const string TrkPerFeaturesStatusEnable_A9188 = "TrkPerFeaturesStatusEnable_A9188";
        public const string TrkPerGeneralDisableTransmitMode_A41742 = "TrkPerGeneralDisableTransmitMode_A41742";
        public const string TrkPerGeneralFailsoftType_A8599 = "TrkPerGeneralFailsoftType_A8599";
        public const string TrkPerGeneralSystem_A9237 = "TrkPerGeneralSystem_A9237";
        public const string TrkPerGeneralTimeOutTimersec_A9379 = "TrkPerGeneralTimeOutTimersec_A9379";
        public const string TrkPerIgnoreRxClearVoice_A41610 = "TrkPerIgnoreRxClearVoice_A41610";
        public const string TrkPerLabtoolTrunkingEmergencyProfileCompositeItemID_A19980 = "TrkPerLabtoolTrunkingEmergencyProfileCompositeItemID_A19980";
        public const string TrkPerPreferredSitesIgnoreSiteResourcePreference_A8239 = "TrkPerPreferredSitesIgnoreSiteResourcePreference_A8239";
    }
}
