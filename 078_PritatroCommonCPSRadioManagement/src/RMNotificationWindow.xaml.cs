/*
 * Code-behind for a notification window that only loads its XAML markup.
 */
using System.Windows;

namespace Pritatro.CommonCPS.RadioManagement.Controls
{
    /// <summary>
    /// Interaction logic for RMNotificationWindow.xaml
    /// </summary>
    public partial class RMNotificationWindow : Window
    {
        public RMNotificationWindow()
        {
            InitializeComponent();
        }
    }
}
