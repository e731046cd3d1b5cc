namespace SpecialFeatures.VoiceAnnouncements.SiteSelectableAlertList
{
    /// <summary>
    /// Section ids of a site selectable alert list record
    /// </summary>
    public static class SiteSelectableAlertList42697Ids
    {
        public const int SiteSelectableAlertList41985 = 10765;
    }

    /// <summary>
    /// Values of the list's fields
    /// </summary>
    public static class SiteSelectableAlertList42697
    {
        public enum new_cpsSiteSelectableAlertListConfigurationType_A42058
        {
            DecodeOnly = SiteSelectableAlertListConfigurationType_A42058_Lov.DecodeOnly,
            DecodeAndEncode = SiteSelectableAlertListConfigurationType_A42058_Lov.DecodeEncode
        }
    }
}
