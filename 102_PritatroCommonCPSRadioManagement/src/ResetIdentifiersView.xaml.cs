/*
 * Puts keyboard focus on the msiPassword control when the view loads and again whenever its
 * visibility changes, in either direction.
 */
using System.Windows;
using System.Windows.Controls;

namespace Pritatro.CommonCPS.RadioManagement.Radio
{
    public partial class ResetIdentifiersView : UserControl
    {
        public ResetIdentifiersView()
        {
            InitializeComponent();
            Loaded += (sender, e) => SetFocus();
            IsVisibleChanged += (sender, e) => SetFocus();
        }

        private void SetFocus()
        {
            msiPassword.Focus();
        }
    }
}
