/*
 * Code-behind that clears the password box after its host window has been deactivated and then
 * activated again. Focusing the password box or clicking the control calls AddHook, which walks up
 * the logical tree to the enclosing Window and attaches WndProc to that window's message loop.
 * WndProc sets a flag on WM_NCACTIVATE and, on the next WM_ACTIVATE that reports activation,
 * clears the password and resets the flag.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Interop;
using Pritatro.CommonCPS.RadioManagement.Controls;

namespace Pritatro.CommonCPS.RadioManagement.Radio
{
    public partial class ModifyCodeplugPasswordView : UserControl
    {
        /// <summary>
        /// Serialises AddHook, which both the focus handler and the mouse handler can call.
        /// </summary>
        private object lockobj = new object();
        public ModifyCodeplugPasswordView()
        {
            InitializeComponent();
            // The hook is attached lazily, because the control may not yet sit under a Window when
            // it is constructed.
            RMPassword.GotFocus += (se, e) => AddHook();
        }

        protected override void OnMouseDown(MouseButtonEventArgs e)
        {
            base.OnMouseDown(e);
            AddHook();
        }

        bool isAddHook = false;
        Window parentWindow = null;
        /// <summary>
        /// Walks Parent links until a Window is found; if the chain ends first, window stays null
        /// and no hook is added.
        /// </summary>
        void AddHook()
        {
            lock (lockobj)
            {
                FrameworkElement parent = Parent as FrameworkElement;
                Window window = null;

                while (parent != null)
                {
                    if (parent is Window)
                    {
                        window = parent as Window;
                        break;
                    }
                    parent = parent.Parent as FrameworkElement;
                }

                // A repeat call for the same window returns here, so WndProc is attached at most
                // once per window; a different window gets a new hook.
                if (isAddHook && window != null && window.Equals(parentWindow)) return;

                isAddHook = true;
                parentWindow = window;

                if (window != null)
                {
                    HwndSource source = PresentationSource.FromVisual(window) as HwndSource;
                    if (source != null)
                    {
                        source.AddHook(WndProc);
                    }
                } 
            }
        }

        /// <summary>
        /// Set by any WM_NCACTIVATE, whether the window is gaining or losing activation, and
        /// consumed by the next activation.
        /// </summary>
        bool deActivate = false;
        const int WM_ACTIVATE = 0x0006;
        const int WM_NCACTIVATE = 0x0086;

        const int WA_ACTIVE = 1;
        const int WA_CLICKACTIVE = 2;
        const int WA_INACTIVE = 0;

        protected virtual IntPtr WndProc(IntPtr hwnd, int msg, IntPtr wParam, IntPtr lParam, ref bool handled)
        {
            switch (msg)
            {
                case WM_ACTIVATE:
                    int fActivate = wParam.ToInt32();
                    // WA_ACTIVE covers keyboard or programmatic activation and WA_CLICKACTIVE
                    // covers a mouse click; WA_INACTIVE leaves the password as it is.
                    if (fActivate == WA_ACTIVE || fActivate == WA_CLICKACTIVE)
                    {
                        if (deActivate)
                        {
                            deActivate = false;
                            RMPassword.Password = string.Empty;
                        }
                    }

                    break;
                case WM_NCACTIVATE:
                    deActivate = true;
                    break;
            }
            // handled is never set, so every message still reaches the window's normal processing.
            return IntPtr.Zero;
        }
    }
}
