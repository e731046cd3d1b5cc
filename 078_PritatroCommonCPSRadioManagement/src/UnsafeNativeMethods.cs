using System;
using System.Runtime.InteropServices;
using System.Security;

namespace Pritatro.CommonCPS.RadioManagement.Controls
{
    //Coding guideline to follow. If a method over here is used in partial trust situation
    //please follow below guidelines
    //1. Do a asset.Fail in Debug mode saying its not expected
    //2. write an Exception handler and log a message "Callin win32 API failed for production"
    [SuppressUnmanagedCodeSecurity]
    internal static class UnsafeNativeMethods
    {
        /// <summary>
        /// SetLastError lets callers read Marshal.GetLastWin32Error after a failure; the 32-bit
        /// GetWindowLong and SetWindowLong cannot hold full pointer-sized values in a 64-bit
        /// process.
        /// </summary>
        [DllImport("user32.dll", SetLastError = true)]
        internal static extern int GetWindowLong(IntPtr hWnd, int nIndex);

        [DllImport("user32.dll")]
        internal static extern int SetWindowLong(IntPtr hWnd, int nIndex, int dwNewLong);

        /// <summary>
        /// bRevert set to true resets the window's system menu rather than returning a copy to
        /// edit.
        /// </summary>
        [DllImport("user32.dll")]
        internal static extern IntPtr GetSystemMenu(IntPtr hWnd, bool bRevert);
        
        [DllImport("user32.dll")]
        internal static extern bool EnableMenuItem(IntPtr hMenu, uint uIDEnableItem, uint uEnable);
    }
}
