/*
 * Removes the minimize button from a window by reading its native style, clearing the
 * WS_MINIMIZEBOX bit and writing the style back. The window class below applies this once its
 * native source is initialized.
 */
using System;
using System.Windows;
using System.Windows.Interop;

namespace Pritatro.CommonCPS.RadioManagement.Controls
{
    internal static class WindowExtensions
    {
        // from winuser.h
        private const int GWL_STYLE = -16;
        private const int WS_MINIMIZEBOX = 0x00020000;

        [System.Runtime.InteropServices.DllImport("user32.dll")]
        private static extern int GetWindowLong(IntPtr hwnd, int index);

        [System.Runtime.InteropServices.DllImport("user32.dll")]
        private static extern int SetWindowLong(IntPtr hwnd, int index, int value);

        internal static void HideMinimizeButton(this Window window)
        {
            // Before SourceInitialized the handle is zero, which is why callers should invoke this
            // only after that event.
            var hwnd = new WindowInteropHelper(window).Handle;
            var currentStyle = GetWindowLong(hwnd, GWL_STYLE);

            SetWindowLong(hwnd, GWL_STYLE, currentStyle & ~WS_MINIMIZEBOX);
        }
    }

    public partial class RMDisableMinimalizeButtonWindow
    {
        public RMDisableMinimalizeButtonWindow()
        {
            this.InitializeComponent();
            // Deferred to SourceInitialized because InitializeComponent runs before any native
            // window handle exists.
            SourceInitialized += (x, y) => this.HideMinimizeButton();
        }
    }
}
