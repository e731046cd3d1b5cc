namespace AcpUI
{
    using System;
    using System.Windows;
    using System.Windows.Input;
    using DevComponents.WpfDock;
    using System.Windows.Threading;

    /// <summary>
    /// This class is for Dock Window
    /// </summary>
    public class AcpDockWindow : DockWindow
    {
        /// <summary>
        /// Timer used to auto-hide the popup.
        /// </summary>
        private DispatcherTimer timer = null;

        /// <summary>
        /// Function to call timer and restart if alredy runing
        /// </summary>
        /// <param name="durationInMillSec">duration of the time in Millisec</param>
        public void StartTimer(int durationInMillSec)
        {
            // The timer and its Tick handler are created once, so repeated calls restart the
            // countdown without attaching the handler again.
            if (this.timer == null)
            {
                this.timer = new DispatcherTimer(DispatcherPriority.Normal);
                this.timer.Tick += new EventHandler(OnPopupTimeOut);
            }
            else
            {
                this.timer.Stop();
            }

            // The interval is set before Start, so each call begins a full new period, for example
            // 5000 ms after the latest mouse enter.
            this.timer.Interval = TimeSpan.FromMilliseconds(durationInMillSec);
            this.timer.Start();
        }

        /// <summary>
        /// Function to stop timer and make null
        /// </summary>
        public void StopTimer()
        {
            if (this.timer != null)
            {
                this.timer.Stop();
                // Dropping the reference means the next StartTimer builds a new timer and attaches
                // the handler again.
                this.timer = null;
            }
        }

        /// <summary>
        /// Function to handle Popup Auto hide Updation upon Timeout.
        /// </summary>
        /// <param name="sender">Object handle which ever calls this method</param>
        /// <param name="e">Event Arg system base class</param>
        private void OnPopupTimeOut(object sender, EventArgs e)
        {
            DockSite ds = this.GetDockSite();
            // The window hides itself only when it is not the dock site's active window, matched
            // by Name.
            if (ds.ActiveDockWindow == null ||
                (ds.ActiveDockWindow != null && ds.ActiveDockWindow.Name != base.Name))
            {
                // It hides only when the popup is open and the pointer is over neither the window
                // nor the popup. Otherwise the timer keeps running and checks again each interval.
                if (!this.IsMouseOver && this.AutoHideOpen && !this.AutoHidePopupWnd.IsMouseOver)
                {
                    this.StopTimer();
                    this.AutoHideOpen = false;
                }
            }
        }

        /// <summary>
        /// Overridden OnMouseEnter function
        /// </summary>
        /// <param name="e">Event Arg Mouse Event Argument.</param>
        protected override void OnMouseEnter(System.Windows.Input.MouseEventArgs e)
        {
            DockSite ds = this.GetDockSite();
            if (ds.ActiveDockWindow == null ||
                (ds.ActiveDockWindow != null && ds.ActiveDockWindow.Name != base.Name))
            {
                // Only a closed auto-hide window starts the 5-second timer.
                if (this.IsAutoHide && !this.AutoHideOpen)
                {
                    this.StartTimer(5000);
                }
            }

            base.OnMouseEnter(e);
        }
    }
}
