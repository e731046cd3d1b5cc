using System;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using AcpUI.Common;
using DevComponents.WpfDock;

namespace MackinawTuner
{
    /// <summary>
    /// The page the main window shows under its ribbon: the dock site with the navigation, field
    /// info and message windows around the centre frame, and the status bar below.
    /// </summary>
    public partial class TunerAcpIuiPage : Page
    {
        private HelpWindow helpWindow;

        public TunerAcpIuiPage()
        {
            InitializeComponent();
            // The Windows menu of the ribbon follows the dock windows through Utility.
            foreach (DockWindow dockWindow in new DockWindow[] { NavWindowDockWnd, TaskWindowDockWnd, OutputDockWnd })
            {
                dockWindow.IsVisibleChanged += OnDockWindowIsVisibleChanged;
            }
        }

        public Frame GetFrameLeft
        {
            get { return FrameLeft; }
        }

        public Frame GetFrameCenterTop
        {
            get { return FrameCenterTop; }
        }

        public Frame GetFrameRight
        {
            get { return FrameRight; }
        }

        public Frame GetFrameOutput
        {
            get { return FrameOutput; }
        }

        public Frame GetStatusBar
        {
            get { return FrameStatusBar; }
        }

        public void OpenDockWindow(DockWndType wndType)
        {
            GetDockWindow(wndType).Visibility = Visibility.Visible;
        }

        public void CloseDockWindow(DockWndType wndType)
        {
            GetDockWindow(wndType).Visibility = Visibility.Collapsed;
        }

        /// <summary>
        /// Shows the tuner help in the help window, which is created again once it was closed.
        /// </summary>
        public void DisplayMainTunerHelp()
        {
            if (helpWindow == null || helpWindow.IsClosed)
            {
                helpWindow = new HelpWindow();
            }
            helpWindow.Show();
            helpWindow.Activate();
            helpWindow.Go(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Help", "Tuner.htm"));
        }

        /// <summary>
        /// Colors.Transparent as base colour means the style's own colour.
        /// </summary>
        public void ChangeColorScheme(eDockVisualStyle dockColor, Color customBaseColor)
        {
            if (customBaseColor != Colors.Transparent)
            {
                DockSite.ChangeColorScheme(dockColor, customBaseColor);
            }
            else
            {
                DockSite.ChangeColorScheme(dockColor);
            }
        }

        private DockWindow GetDockWindow(DockWndType wndType)
        {
            switch (wndType)
            {
                case DockWndType.NavigationWindow:
                    return NavWindowDockWnd;
                case DockWndType.FieldInfo:
                    return TaskWindowDockWnd;
                default:
                    return OutputDockWnd;
            }
        }

        private void OnDockWindowIsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            Utility.OnDockWindowVisibilityChanged(sender, new DockWindowVisibilityChangedEventArgs((bool)e.NewValue));
        }
    }
}
