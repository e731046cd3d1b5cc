using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Interop;
using Infragistics.Controls.Menus;

namespace Pritatro.CommonCPS.RadioManagement.Controls
{
    /// <summary>
    /// What the tree drag and drop needs: the node under a point, the dragged data, the drag
    /// window's look and the mouse outside the program's windows.
    /// </summary>
    internal static class Helpers
    {
        private const int GWL_EXSTYLE = -20;
        private const int WS_EX_TRANSPARENT = 0x20;
        private const int WS_EX_LAYERED = 0x80000;

        /// <summary>
        /// The node pressed where the drag started; null when the press was not on a node.
        /// </summary>
        public static UIElement GetDragItem(DragInfo dragInfo)
        {
            return ItemAt(dragInfo.VisualSource, dragInfo.DragStartPoint);
        }

        /// <summary>
        /// The node under the mouse of the last drag-over; null when it is over none.
        /// </summary>
        public static UIElement GetTargetItem(DropInfo dropInfo)
        {
            return ItemAt(dropInfo.VisualTarget, dropInfo.CurrentMouseLocation);
        }

        /// <summary>
        /// Whether the type carries SerializableAttribute, as the drag's data format asks.
        /// </summary>
        public static bool IsMarkedAsSerializable(Type type)
        {
            return type.IsDefined(typeof(SerializableAttribute), false);
        }

        /// <summary>
        /// Whether the element hit at the point is, or lies in, an element of type T.
        /// </summary>
        public static bool HitTestOnType<T>(object sender, Point point) where T : class
        {
            UIElement element = sender as UIElement;
            DependencyObject hit = element == null ? null : element.InputHitTest(point) as DependencyObject;
            return Infragistics.Windows.Utilities.GetAncestorFromType(hit, typeof(T), true) != null;
        }

        /// <summary>
        /// The dragged data in the given format; null when the drag carries none.
        /// </summary>
        public static object GetDragDataFromSysMemory(DragEventArgs e, string format)
        {
            return e.Data.GetDataPresent(format) ? e.Data.GetData(format) : null;
        }

        public static T GetVisualDescendent<T>(DependencyObject element) where T : DependencyObject
        {
            return Infragistics.Windows.Utilities.GetDescendantFromType<T>(element, true, null);
        }

        /// <summary>
        /// Lets the mouse pass through the window, once it has its handle.
        /// </summary>
        public static void SetWindowAsTransparent(Window window)
        {
            window.SourceInitialized += (sender, e) =>
            {
                IntPtr hwnd = new WindowInteropHelper(window).Handle;
                UnsafeNativeMethods.SetWindowLong(hwnd, GWL_EXSTYLE, UnsafeNativeMethods.GetWindowLong(hwnd, GWL_EXSTYLE) | WS_EX_TRANSPARENT | WS_EX_LAYERED);
            };
        }

        private static UIElement ItemAt(UIElement element, Point point)
        {
            DependencyObject hit = element == null ? null : element.InputHitTest(point) as DependencyObject;
            return Infragistics.Windows.Utilities.GetAncestorFromType(hit, typeof(XamDataTreeNodeControl), true) as UIElement;
        }

        /// <summary>
        /// A low-level mouse hook: the cursor's screen position and the left button's release,
        /// wherever the mouse is.
        /// </summary>
        public static class InterceptMouse
        {
            private const int WH_MOUSE_LL = 14;
            private const int WM_LBUTTONUP = 0x0202;
            private static readonly LowLevelMouseProc Proc = HookCallback;
            private static IntPtr hookId = IntPtr.Zero;

            private delegate IntPtr LowLevelMouseProc(int nCode, IntPtr wParam, IntPtr lParam);

            public static event EventHandler MouseLeftButtonUp;

            public static Point CurrentMouseLocation { get; private set; }

            public static void InstallMouseHook()
            {
                if (hookId != IntPtr.Zero)
                {
                    return;
                }
                using (ProcessModule module = Process.GetCurrentProcess().MainModule)
                {
                    hookId = SetWindowsHookEx(WH_MOUSE_LL, Proc, GetModuleHandle(module.ModuleName), 0);
                }
            }

            public static void UninstallMouseHook()
            {
                if (hookId != IntPtr.Zero)
                {
                    UnhookWindowsHookEx(hookId);
                    hookId = IntPtr.Zero;
                }
                MouseLeftButtonUp = null;
            }

            private static IntPtr HookCallback(int nCode, IntPtr wParam, IntPtr lParam)
            {
                if (nCode >= 0)
                {
                    MSLLHOOKSTRUCT info = (MSLLHOOKSTRUCT)Marshal.PtrToStructure(lParam, typeof(MSLLHOOKSTRUCT));
                    CurrentMouseLocation = new Point(info.x, info.y);
                    if ((int)wParam == WM_LBUTTONUP)
                    {
                        MouseLeftButtonUp?.Invoke(null, EventArgs.Empty);
                    }
                }
                return CallNextHookEx(hookId, nCode, wParam, lParam);
            }

            [StructLayout(LayoutKind.Sequential)]
            private struct MSLLHOOKSTRUCT
            {
                public int x;
                public int y;
                public uint mouseData;
                public uint flags;
                public uint time;
                public IntPtr dwExtraInfo;
            }

            [DllImport("user32.dll", SetLastError = true)]
            private static extern IntPtr SetWindowsHookEx(int idHook, LowLevelMouseProc lpfn, IntPtr hMod, uint dwThreadId);

            [DllImport("user32.dll", SetLastError = true)]
            private static extern bool UnhookWindowsHookEx(IntPtr hhk);

            [DllImport("user32.dll")]
            private static extern IntPtr CallNextHookEx(IntPtr hhk, int nCode, IntPtr wParam, IntPtr lParam);

            [DllImport("kernel32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
            private static extern IntPtr GetModuleHandle(string lpModuleName);
        }
    }
}
