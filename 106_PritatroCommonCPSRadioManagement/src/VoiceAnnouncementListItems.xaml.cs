/*
 * Code-behind of a XAML editor that extends RMSetEditor and adds nothing beyond loading its
 * markup.
 */
namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
    /// <summary>
    /// Interaction logic for VoiceAnnouncementListItems.xaml
    /// </summary>
    public partial class VoiceAnnouncementListItems : Pritatro.CommonCPS.RadioManagement.Controls.RMSetEditor
    {
        public VoiceAnnouncementListItems()
        {
            // Loads the compiled XAML markup for this editor.
            InitializeComponent();
        }
    }
}
