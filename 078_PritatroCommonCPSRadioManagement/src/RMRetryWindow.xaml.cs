/*
 * Code-behind for a retry dialog whose Retry button marks its RetryConfirmation DataContext as
 * confirmed and then closes it.
 */
using System.Windows;
using System.Windows.Interop;
using System.Windows.Threading;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Controls
{
    /// <summary>
    /// Interaction logic for RMRetryWindow.xaml
    /// </summary>
    public partial class RMRetryWindow : Window
    {
        public RMRetryWindow()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Throws if DataContext is not a RetryConfirmation.
        /// </summary>
        private void btnRetry_Click(object sender, RoutedEventArgs e)
        {
            ((RetryConfirmation)DataContext).Confirmed = true;
            Close();
        }
    }
}
