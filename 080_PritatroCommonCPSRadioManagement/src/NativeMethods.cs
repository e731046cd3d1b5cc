/*
 * Exposes the Windows HTML Help API (HtmlHelpW in hhctrl.ocx) to managed code through P/Invoke.
 */
using System.Runtime.InteropServices;

namespace Pritatro.CommonCPS.RadioManagement.Core
{
    internal static class NativeMethods
    {
        [DllImport("hhctrl.ocx", EntryPoint = "HtmlHelpW", CharSet = CharSet.Unicode)]
        internal static extern int HtmlHelp(
            int caller,
            string file,
            uint command,
            uint data);
    }
}
