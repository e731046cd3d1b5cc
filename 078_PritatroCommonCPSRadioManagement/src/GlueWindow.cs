using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Pritatro.CommonCPS.RadioManagement.Controls
{
    /// <summary>
    /// Shows a set editor in a borderless window of its own that lies over the set presenter's
    /// editor area and follows it (moved, resized, shown and hidden with it). A window is kept per
    /// set, by key; the editor moves to the window of the set it shows.
    /// </summary>
    public static class GlueWindow
    {
        private static readonly Dictionary<string, InnerWindow> Windows = new Dictionary<string, InnerWindow>();

        /// <summary>
        /// The window of the key; null when none was glued under it.
        /// </summary>
        public static InnerWindow GetAttachedGlueWindowByKey(string key)
        {
            InnerWindow window;
            return key != null && Windows.TryGetValue(key, out window) ? window : null;
        }

        /// <summary>
        /// Shows the content in the key's window over the host; the window is made the first time
        /// (IsFirstTimeToShow), its owner's presenter in its Tag.
        /// </summary>
        public static void GlueIt(ScrollViewer host, FrameworkElement content, string key, RMSetPresenter owner)
        {
            InnerWindow window = GetAttachedGlueWindowByKey(key);
            if (window == null)
            {
                window = new InnerWindow(host) { Tag = owner, Owner = Window.GetWindow(host) };
                window.Closed += (s, e) => Windows.Remove(key);
                Windows.Add(key, window);
            }
            else
            {
                window.IsFirstTimeToShow = false;
            }

            foreach (InnerWindow other in Windows.Values.Where(w => w != window && w.InnerContent == content))
            {
                other.InnerContent = null;
                other.Hide();
            }

            window.InnerContent = content;
            window.FollowHost();
        }

        /// <summary>
        /// Shows the content again in the key's window (after the set changed).
        /// </summary>
        public static void TryShowGlueWindowAgain(ScrollViewer host, FrameworkElement content, string key, RMSetPresenter owner)
        {
            GlueIt(host, content, key, owner);
        }

        public class InnerWindow : Window
        {
            private readonly FrameworkElement host;

            internal InnerWindow(FrameworkElement host)
            {
                this.host = host;
                this.WindowStyle = WindowStyle.None;
                this.ResizeMode = ResizeMode.NoResize;
                this.ShowInTaskbar = false;
                this.IsFirstTimeToShow = true;
                this.InnerScrollViewer = new ScrollViewer { VerticalScrollBarVisibility = ScrollBarVisibility.Auto };
                this.Content = this.InnerScrollViewer;
                host.LayoutUpdated += (s, e) => this.FollowHost();
                host.IsVisibleChanged += (s, e) => this.FollowHost();
            }

            public ScrollViewer InnerScrollViewer { get; private set; }

            public object InnerContent
            {
                get { return this.InnerScrollViewer.Content; }
                set { this.InnerScrollViewer.Content = value; }
            }

            /// <summary>
            /// True until the window is glued a second time.
            /// </summary>
            public bool IsFirstTimeToShow { get; internal set; }

            /// <summary>
            /// Lies over the host while the host is shown and the window holds content.
            /// </summary>
            internal void FollowHost()
            {
                PresentationSource source = PresentationSource.FromVisual(this.host);
                if (!this.host.IsVisible || source == null || this.InnerContent == null)
                {
                    this.Hide();
                    return;
                }
                Matrix fromDevice = source.CompositionTarget.TransformFromDevice;
                Point topLeft = fromDevice.Transform(this.host.PointToScreen(new Point(0, 0)));
                this.Left = topLeft.X;
                this.Top = topLeft.Y;
                this.Width = this.host.ActualWidth;
                this.Height = this.host.ActualHeight;
                if (!this.IsVisible)
                {
                    this.Show();
                }
            }
        }
    }
}
