namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
    /// <summary>
    /// Representation (editor) for elements of the Wifi Networks List
    /// </summary>
    public partial class WIFINetworksListItems : Pritatro.CommonCPS.RadioManagement.Controls.RMSetEditor
    {
        /// <summary>
        /// Builds the field editors declared in XAML, stacked in order: SSID, security type,
        /// password.
        /// </summary>
        public WIFINetworksListItems()
        {
            InitializeComponent();
        }
    }
}
