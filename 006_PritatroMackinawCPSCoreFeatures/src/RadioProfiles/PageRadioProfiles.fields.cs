namespace Pritatro.MackinawCPS.CoreFeatures.RadioProfiles
{
    /// <summary>
    /// Members of the page that its code-behind reads and no piece declared.
    /// </summary>
    public partial class PageRadioProfiles
    {
        /// <summary>
        /// The page has been loaded (its base load ran) and not yet unloaded.
        /// </summary>
        private bool isLoaded;

        /// <summary>
        /// The radio-side labels of the microphone (TX) and speaker (RX) settings.
        /// </summary>
        private System.Collections.Generic.List<AcpUI.AcpLabel> MicrophoneTXSettingAcpLableRadioSideFieldList;

        private System.Collections.Generic.List<AcpUI.AcpLabel> SpeakerRXSettingAcpLableRadioSideFieldList;

        /// <summary>
        /// The widths of the field and compare columns, taken once from the first settings grid.
        /// </summary>
        private static bool setDefinedLength;

        private static System.Windows.GridLength fieldGridLength;

        private static System.Windows.GridLength compareGridLength;

        /// <summary>
        /// Feature ids the page opens.
        /// </summary>
        private enum ParentFeatureId
        {
            RadioProfilesRecordset = 2077
        }
    }
}
