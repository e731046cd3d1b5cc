/*
 * Code-behind for a confirmation dialog whose DataContext must be a Prism Confirmation, or the Yes
 * handler's cast throws. The Yes button sets Confirmed to true and closes the dialog. Once the
 * native handle exists, the WS_SYSMENU bit is cleared from the window style. On load the window is
 * made topmost and activated, then released so other windows can cover it again.
 */
using System;
using System.Windows;
using System.Windows.Input;
using System.Windows.Threading;
using Microsoft.Practices.Prism.Interactivity.InteractionRequest;

namespace Pritatro.CommonCPS.RadioManagement.Controls
{
    /// <summary>
    /// Interaction logic for RMConfirmationWindow.xaml
    /// </summary>
    public partial class RMConfirmationWindow : Window
    {
        const int GWL_STYLE = -16;    //WPF's Equiv of GWL_STYLE
        const int WS_SYSMENU = 0x80000; //WPF's Equiv of WS_SYSMENU
        const uint MF_BYCOMMAND = 0x00000000;
        const uint MF_GRAYED = 0x00000001;
        const uint SC_CLOSE = 0xF060;

        public RMConfirmationWindow()
        {
            InitializeComponent();
            KeyDown += RMConfirmationWindow_KeyDown;

            CanBeClose = true;
        }

        public bool CanBeClose { get; set; }

        /// <summary>
        /// Marks the key event handled only when Alt is held, the event's key states equal those of
        /// F4, and the window uses a single-border style.
        /// </summary>
        private void RMConfirmationWindow_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keyboard.Modifiers == ModifierKeys.Alt
                && e.KeyStates == Keyboard.GetKeyStates(Key.F4)
                && WindowStyle == WindowStyle.SingleBorderWindow)
            {
                e.Handled = true;
            }
        }

        private void btnYes_Click(object sender, RoutedEventArgs e)
        {
            ((Confirmation)DataContext).Confirmed = true;
            CanBeClose = true;
            Close();
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // Setting Topmost before Activate brings the dialog in front of other windows, and
            // resetting it afterwards keeps it from staying above them.
            Topmost = true;
            Activate();
            Topmost = false;
        }

        protected override void OnSourceInitialized(EventArgs e)
        {
            base.OnSourceInitialized(e);
            // The handle is only valid from OnSourceInitialized on, so the style change is made
            // here rather than in the constructor.
            var win = new System.Windows.Interop.WindowInteropHelper(this);
            UnsafeNativeMethods.SetWindowLong(win.Handle, GWL_STYLE, UnsafeNativeMethods.GetWindowLong(win.Handle, GWL_STYLE) & ~WS_SYSMENU);
        }
    }
}
