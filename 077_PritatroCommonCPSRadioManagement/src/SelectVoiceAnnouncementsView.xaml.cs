using System.Windows;
using System.Windows.Controls;

namespace Pritatro.CommonCPS.RadioManagement.ConfigurationEditor
{
    /// <summary>
    /// Ticks the voice announcements to add.
    /// </summary>
    public partial class SelectVoiceAnnouncementsView : UserControl
    {
        public SelectVoiceAnnouncementsView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The view model takes the item and its check state before the click.
        /// </summary>
        private void CheckBox_Click(object sender, RoutedEventArgs e)
        {
            CheckBox checkBox = (CheckBox)sender;
            ((SelectVoiceAnnouncementsViewModel)this.DataContext).FieldCheckChangedCommand.Execute(new object[] { checkBox.DataContext, checkBox.IsChecked != true });
        }
    }
}
