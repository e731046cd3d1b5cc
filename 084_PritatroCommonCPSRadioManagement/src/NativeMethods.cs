/*
 * Declares a P/Invoke entry for the Win32 GetActiveWindow function in user32.dll. It returns a
 * window handle, or IntPtr.Zero when the calling thread has no active window.
 */
using System;
using System.Runtime.InteropServices;

namespace Pritatro.CommonCPS.RadioManagement.Infrastructure
{
    internal static class NativeMethods
    {
        [DllImport("user32.dll")]
        public static extern IntPtr GetActiveWindow();
    }
}
