namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
    /// <summary>
    /// Interaction logic for VoiceAnnouncementWide.xaml
    /// </summary>
    public partial class VoiceAnnouncementWide
    {
        /// <summary>
        /// Constructor of the VoiceAnnouncementWide class
        /// </summary>
        public VoiceAnnouncementWide()
        {
            // InitializeComponent builds every field editor declared in the XAML, including the
            // embedded VoiceAnnouncementList set editor, so none are null afterward.
            InitializeComponent();
        }
    }
} //End of namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
