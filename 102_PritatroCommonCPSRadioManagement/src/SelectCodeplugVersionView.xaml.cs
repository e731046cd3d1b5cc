/*
 * Code-behind for a codeplug version view that builds its XAML content and resets the codeplug
 * combo box to its first entry whenever the data context changes.
 */
using System.Windows;

namespace Pritatro.CommonCPS.RadioManagement.Radio
{
    /// <summary>
    /// Interaction logic for SelectCodeplugVersionView.xaml
    /// </summary>
    public partial class SelectCodeplugVersionView
    {
        public SelectCodeplugVersionView()
        {
            InitializeComponent();
        }

        private void UserControl_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            cb_CodeplugSelections.SelectedIndex = 0;
        }
    }
}
