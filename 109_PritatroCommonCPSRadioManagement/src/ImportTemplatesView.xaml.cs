/*
 * Code-behind for the template import dialog, which switches between a basic layout with a single
 * password box and an advanced layout showing a per-file grid. Panels are hidden rather than
 * collapsed, so they keep their layout space, and each new data context returns the dialog to
 * basic mode.
 */
using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using System.ComponentModel.Composition;
using System.Windows;
using System.Windows.Controls;

namespace Pritatro.CommonCPS.RadioManagement.Template
{
    /// <summary>
    /// Interaction logic for ImportTemplatesView.xaml
    /// </summary>
    public partial class ImportTemplatesView : UserControl
    {

        /// <summary>
        /// Constructor.
        /// </summary>
        public ImportTemplatesView()
        {
            this.InitializeComponent();
            this.Loaded += (sender, e) =>
            {
                // Puts keyboard focus in the password box as soon as the dialog is loaded.
                this.xmePassword.Focus();
            };

            this.IsVisibleChanged += (sender, e) =>
            {
                // Raised both when the control is shown and when it is hidden, so focus is
                // requested in either case.
                this.xmePassword.Focus();
            };

        }

        private void btnBasic_Click(object sender, RoutedEventArgs e)
        {
            this.gridPassword.Visibility = Visibility.Visible;
            this.gridAdvanced.Visibility = Visibility.Hidden;
            this.dgrFiles.Visibility = Visibility.Hidden;
        }

        private void btnAdvance_Click(object sender, RoutedEventArgs e)
        {
            this.gridPassword.Visibility = Visibility.Hidden;
            this.gridAdvanced.Visibility = Visibility.Visible;
            this.dgrFiles.Visibility = Visibility.Visible;
        }

        private void UserControl_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // A new data context means a fresh import, so the layout returns to basic mode exactly
            // as btnBasic_Click sets it.
            this.gridPassword.Visibility = Visibility.Visible;
            this.gridAdvanced.Visibility = Visibility.Hidden;
            this.dgrFiles.Visibility = Visibility.Hidden;
        }
    }
}
