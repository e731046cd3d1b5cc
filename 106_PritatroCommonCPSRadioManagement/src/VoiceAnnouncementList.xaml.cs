namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
    /// <summary>
    /// Interaction logic for VoiceAnnouncementList.xaml
    /// </summary>
    public partial class VoiceAnnouncementList
    {
        /// <summary>
        /// Constructor of the VoiceAnnouncementList class
        /// </summary>
        public VoiceAnnouncementList()
        {
            // InitializeComponent loads the XAML and assigns the VoiceFileName_A21220 field
            // editor; calling it before construction finishes keeps that field non-null.
            InitializeComponent();
        }
    }
} //End of namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
