// Stand-in for the docking part of the WPF ribbon/dock control library (assembly AcpWpfRibbon,
// not served). It holds only the members the tuner uses: the dock site, the dockable window with
// its auto-hide popup, and the colour schemes.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;

namespace DevComponents.WpfDock
{
    /// <summary>
    /// Colour schemes of the dock site.
    /// </summary>
    public enum eDockVisualStyle
    {
        Silver,
        Black,
        Police,
        Fire,
        Military,
        FullColor
    }

    /// <summary>
    /// The area that holds the dock windows around its last child. The dock window that last got
    /// the keyboard focus is the active one.
    /// </summary>
    public class DockSite : DockPanel
    {
        public DockSite()
        {
            AddHandler(Keyboard.GotKeyboardFocusEvent, new KeyboardFocusChangedEventHandler(OnFocusChanged), true);
        }

        public DockWindow ActiveDockWindow { get; set; }

        /// <summary>
        /// Paints the dock site in the base colour of the style, the ribbon's colour of the same
        /// name.
        /// </summary>
        public void ChangeColorScheme(eDockVisualStyle style)
        {
            ChangeColorScheme(style, DevComponents.WpfRibbon.Ribbon.StyleColor((DevComponents.WpfRibbon.eRibbonVisualStyle)style));
        }

        /// <summary>
        /// Paints the dock site in the given colour.
        /// </summary>
        public void ChangeColorScheme(eDockVisualStyle style, Color baseColor)
        {
            Background = new SolidColorBrush(baseColor);
        }

        private void OnFocusChanged(object sender, KeyboardFocusChangedEventArgs e)
        {
            DependencyObject element = e.NewFocus as DependencyObject;
            while (element != null && !(element is DockWindow))
            {
                element = VisualTreeHelper.GetParent(element);
            }
            if (element != null)
            {
                ActiveDockWindow = (DockWindow)element;
            }
        }
    }

    /// <summary>
    /// A titled window docked in a DockSite. An auto-hide window shows only its title; while
    /// AutoHideOpen is set its content is shown in the popup beside it.
    /// </summary>
    public class DockWindow : GroupBox
    {
        private bool isAutoHide;
        private object hiddenContent;
        private readonly ContentControl autoHideHost = new ContentControl();

        public DockWindow()
        {
            AutoHidePopupWnd = new Popup { PlacementTarget = this, StaysOpen = true };
            AutoHidePopupWnd.Child = new Border { Background = Brushes.White, Child = autoHideHost };
            MouseLeftButtonUp += delegate { if (IsAutoHide) AutoHideOpen = true; };
        }

        public Popup AutoHidePopupWnd { get; private set; }

        public bool IsAutoHide
        {
            get { return isAutoHide; }
            set
            {
                if (isAutoHide == value)
                {
                    return;
                }
                AutoHideOpen = false;
                isAutoHide = value;
                if (isAutoHide)
                {
                    hiddenContent = Content;
                    Content = null;
                }
                else
                {
                    Content = hiddenContent;
                    hiddenContent = null;
                }
            }
        }

        /// <summary>
        /// Opens or closes the popup that shows the content of an auto-hide window.
        /// </summary>
        public bool AutoHideOpen
        {
            get { return AutoHidePopupWnd.IsOpen; }
            set
            {
                if (!isAutoHide || AutoHidePopupWnd.IsOpen == value)
                {
                    return;
                }
                autoHideHost.Content = value ? hiddenContent : null;
                AutoHidePopupWnd.IsOpen = value;
            }
        }

        /// <summary>
        /// The DockSite that holds this window, or null.
        /// </summary>
        public DockSite GetDockSite()
        {
            DependencyObject element = this;
            while (element != null && !(element is DockSite))
            {
                element = LogicalTreeHelper.GetParent(element) ?? VisualTreeHelper.GetParent(element);
            }
            return (DockSite)element;
        }
    }
}
