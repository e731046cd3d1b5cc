using System.ComponentModel.Composition;
using System.Windows.Controls;

namespace Pritatro.CommonCPS.RadioManagement.VoiceAnnouncement
{
    /// <summary>
    /// The module's main view, which navigation asks for by name: the voice announcement packages the server keeps.
    /// </summary>
    [Export("VoiceAnnouncementMainView")]
    public partial class VoiceAnnouncementMainView : UserControl
    {
        public VoiceAnnouncementMainView()
        {
            InitializeComponent();
        }

        [Import]
        public MainViewModel ViewModel
        {
            set
            {
                this.DataContext = value;
            }
        }
    }
}
