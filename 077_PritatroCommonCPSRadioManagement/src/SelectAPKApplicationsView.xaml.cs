using System.Windows;
using System.Windows.Controls;

namespace Pritatro.CommonCPS.RadioManagement.ConfigurationEditor
{
    /// <summary>
    /// Ticks the APK applications to add.
    /// </summary>
    public partial class SelectAPKApplicationsView : UserControl
    {
        public SelectAPKApplicationsView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The view model takes the item and its check state before the click.
        /// </summary>
        private void CheckBox_Click(object sender, RoutedEventArgs e)
        {
            CheckBox checkBox = (CheckBox)sender;
            ((SelectAPKApplicationsViewModel)this.DataContext).FieldCheckChangedCommand.Execute(new object[] { checkBox.DataContext, checkBox.IsChecked != true });
        }
    }
}
