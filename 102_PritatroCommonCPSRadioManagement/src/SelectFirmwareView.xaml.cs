/*
 * Code-behind for a firmware selection view that builds its XAML content and selects the first
 * firmware entry once the combo box has loaded.
 */
using System.Windows;

namespace Pritatro.CommonCPS.RadioManagement.Radio
{
    /// <summary>
    /// Interaction logic for SelectFirmwareView.xaml
    /// </summary>
    public partial class SelectFirmwareView
    {
        public SelectFirmwareView()
        {
            InitializeComponent();
        }

        private void cb_FirmwareSelectins_Loaded(object sender, RoutedEventArgs e)
        {
            cb_FirmwareSelectins.SelectedIndex = 0;
        }
    }
}
