/*
 * Keeps a plain record of a record set's name, instance number, count and pool limits, and wraps
 * two user32 calls that gray out or re-enable the Close command on a window's system menu.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;


namespace SpecialFeatures.Clone_Configuration.Common
{
    /// <summary>
    /// Only stores the values given to its constructor; nothing here reads or checks them.
    /// </summary>
    public class AstroRecSetCountsItem
    {
        public int _count;
        public int _maxPool;
        public int _counterToMaxPool;
        public int _recSetInstanceNo;
        public string _recSetName;

        public AstroRecSetCountsItem(string recsetName, int instance, int count, int maxpool,
            int countToMaxPool)
        {
            _recSetName = recsetName;
            _recSetInstanceNo = instance;
            _count = count;
            _maxPool = maxpool;
            _counterToMaxPool = countToMaxPool;
        }
    }
    
    public static class Win32APIs
    {

        private const uint MF_BYCOMMAND = 0x00000000;
        private const uint MF_GRAYED = 0x00000001;
        private const uint MF_ENABLED = 0x00000000;
        private const uint SYS_CLOSE = 0xF060; //Win32 API SC_CLOSE Flag

        public static void EnableCloseMenuItem(IntPtr hwnd, bool bEnable)
        {
            // Does nothing when the handle is zero or the window has no system menu.
            if (hwnd != IntPtr.Zero)
            {
                // Passing false returns the window's own menu copy for changing, rather than
                // resetting it to the default menu.
                IntPtr systemMenu = SafeNativeMethods.GetSystemMenu(hwnd, false);
                if (systemMenu != IntPtr.Zero)
                {
                    // MF_BYCOMMAND is zero, so SYS_CLOSE is read as a command ID, not a position;
                    // MF_ENABLED is also zero, so enabling passes no flag bits.
                    if (!bEnable)
                        SafeNativeMethods.EnableMenuItem(systemMenu, SYS_CLOSE, MF_GRAYED);
                    else
                        SafeNativeMethods.EnableMenuItem(systemMenu, SYS_CLOSE, MF_ENABLED);
                }
            }
        }

        [SuppressUnmanagedCodeSecurity]
        internal static class SafeNativeMethods
        {
            [DllImport("user32.dll", EntryPoint = "GetSystemMenu")]
            internal static extern IntPtr GetSystemMenu(IntPtr hwnd, bool bRevert);
        
            [DllImport("user32.dll", EntryPoint = "EnableMenuItem")]
            internal static extern bool EnableMenuItem(IntPtr hMenuItem, uint uItemID, uint uEnable);
        }

    }


}
