using System;
using System.Windows;
using System.Windows.Interop;
using Microsoft.Practices.Prism.Interactivity.InteractionRequest;

namespace Pritatro.CommonCPS.RadioManagement.Controls
{
    /// <summary>
    /// Interaction logic for RMYesNoCancelWindow.xaml
    /// </summary>
    public partial class RMYesNoCancelWindow : Window
    {
        // WPF's Equiv of GWL_STYLE
        private const int GWL_STYLE = -16;

        //WPF's Equiv of WS_SYSMENU
        private const int WS_SYSMENU = 0x80000;
        
        public RMYesNoCancelWindow()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Yes sets Confirmed to true and RMButton sets it to false. Any other way of closing
        /// leaves Confirmed untouched.
        /// </summary>
        private void btnYes_Click(object sender, RoutedEventArgs e)
        {
            ((Confirmation)DataContext).Confirmed = true;
            Close();
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            //couldnt remove close button using XAML so had to add this code
            IntPtr hwnd = new WindowInteropHelper(this).Handle;
            // Runs on Loaded, when the handle exists. Clearing WS_SYSMENU removes the close button
            // and system menu.
            UnsafeNativeMethods.SetWindowLong(hwnd, GWL_STYLE, UnsafeNativeMethods.GetWindowLong(hwnd, GWL_STYLE) & ~WS_SYSMENU);
        }

        private void RMButton_Click(object sender, RoutedEventArgs e)
        {
            ((Confirmation)DataContext).Confirmed = false;
            Close();
        }
    }
}
