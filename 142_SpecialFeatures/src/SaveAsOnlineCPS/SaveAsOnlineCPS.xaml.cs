/*
 * Code-behind for a modal dialog that asks whether to save online or offline. The choice is
 * reported through DialogResultExtended, not the standard DialogResult. Only the two mode buttons
 * can close it: OnLoaded disables the system close menu item, and onClosing cancels any close the
 * buttons didn't start. getRememberSaveAsSelection exposes the remember checkbox to the caller.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Interop;
using AcpUI.Common;
using SpecialFeatures.Clone_Configuration.Common;

namespace SpecialFeatures.SaveAsOnlineCPS
{
#pragma warning disable
    /// <summary>
    /// Interaction logic for SaveAsOnlineCPS.xaml
    /// </summary>
    public partial class SaveAsOnlineCPS
    {
        public enum CustomDialogResult
        {
            Undefined,
            Offline,
            Online,
        }

        /// <summary>
        /// Stays Undefined unless one of the mode buttons was clicked.
        /// </summary>
        public CustomDialogResult DialogResultExtended { get; private set; }

        private IntPtr parentWndHandle = IntPtr.Zero;
        private bool isSpecialCloseInitiated = false;

        public SaveAsOnlineCPS()
        {
            InitializeComponent();
            AcpUI.Common.Utility.SetDirection(this);
        }

        public void OnLoaded(object sender, RoutedEventArgs e)
        {
            // A window handle exists only after the window is shown, which is why this runs on
            // Loaded rather than in the constructor.
            HwndSource source = (HwndSource)PresentationSource.FromVisual(this);
            parentWndHandle = source.Handle;

            //We prompt with dileoge to take action, disable upper right close function.
            Win32APIs.EnableCloseMenuItem(parentWndHandle, false);
        }

        private void OnOnlineModeButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResultExtended = CustomDialogResult.Online;
            // Set before Close so that onClosing lets this close go through.
            isSpecialCloseInitiated = true;
            this.Close();
        }

        private void OnOfflineModeButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResultExtended = CustomDialogResult.Offline;
            isSpecialCloseInitiated = true;
            this.Close();
        }

        public bool getRememberSaveAsSelection()
        {
            return RememberSaveAsSelection.IsChecked.Value;
        }

        private void onClosing(object sender, CancelEventArgs e)
        {
            // Any other close request, such as Alt+F4, is cancelled.
            if(!isSpecialCloseInitiated)
                e.Cancel = true;
        }
    }
#pragma warning restore
}
