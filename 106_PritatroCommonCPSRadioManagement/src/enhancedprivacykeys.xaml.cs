namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{

    /// <summary>
    /// Interaction logic for EnhancedPrivacyKeys.xaml
    /// </summary>
    public partial class EnhancedPrivacyKeys
    {
        public EnhancedPrivacyKeys()
        {
            // Creates the key ID, alias and key editors; until then those named fields are null.
            InitializeComponent();
        }
    }
}
