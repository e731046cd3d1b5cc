/*
 * Code-behind for the import dialog that switches between a basic layout (password grid shown) and
 * an advanced layout (advanced grid and file list shown), and returns to the basic layout whenever
 * a new data context arrives.
 */
using System.Windows;
using System.Windows.Controls;

namespace Pritatro.CommonCPS.RadioManagement.Radio
{
    public partial class ImportRadiosView : UserControl
    {
        public ImportRadiosView()
        {
            InitializeComponent();
        }

        private void btnBasic_Click(object sender, RoutedEventArgs e)
        {
            gridPassword.Visibility = Visibility.Visible;
            // Hidden keeps the advanced grid's layout space, while Collapsed removes the file list
            // from layout entirely.
            gridAdvanced.Visibility = Visibility.Hidden;
            dgrFiles.Visibility = Visibility.Collapsed;
        }

        private void btnAdvance_Click(object sender, RoutedEventArgs e)
        {
            gridPassword.Visibility = Visibility.Hidden;
            gridAdvanced.Visibility = Visibility.Visible;
            dgrFiles.Visibility = Visibility.Visible;
        }

        /// <summary>
        /// Each new data context starts in the basic layout, so a reused view does not keep the
        /// advanced layout from a previous import.
        /// </summary>
        private void UserControl_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            gridPassword.Visibility = Visibility.Visible;
            gridAdvanced.Visibility = Visibility.Hidden;
            dgrFiles.Visibility = Visibility.Collapsed;
        }
    }
}
