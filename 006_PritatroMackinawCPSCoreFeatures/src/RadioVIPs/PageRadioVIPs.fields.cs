namespace Pritatro.MackinawCPS.CoreFeatures.RadioVIPs
{
    /// <summary>
    /// Members of the page that its code-behind reads and no piece declared.
    /// </summary>
    public partial class PageRadioVIPs
    {
        /// <summary>
        /// Feature ids the page opens.
        /// </summary>
        private static class AcpFeatures
        {
            public const int RADIO_VIPs = 2125;
        }

        /// <summary>
        /// Section ids of the Radio VIPs record: the ones that hold the Radio VIP and GCAI VIP tables.
        /// </summary>
        private static class FID
        {
            public const int RADIO_VIP = 10218;

            public const int RADIO_VIP_GCAI = 10797;
        }
    }
}
