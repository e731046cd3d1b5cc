/*
 * Shows the wait cursor until the WPF dispatcher next becomes idle and also holds a few static
 * values shared across the app. SetBusyState switches the cursor to Wait and queues a timer at
 * ApplicationIdle priority. The timer's tick restores the cursor once all pending work of higher
 * priority has run.
 */
using System;
using System.Windows.Threading;
using System.Windows;
using System.Windows.Input;

namespace Pritatro.CommonCPS.RadioManagement.ActivityBuilderLib
{
    public static class HomeSetUiService
    {
        private static bool IsBusy = false;

        /// <summary>
        /// Change Cursor To Wait State
        /// </summary>
        public static void SetBusyState()
        {
            SetBusyState(true);
        }

        private static void SetBusyState(bool busy)
        {
            // The guard stops repeated calls during one busy period from creating extra timers.
            if (busy != HomeSetUiService.IsBusy)
            {
                HomeSetUiService.IsBusy = busy;
                Mouse.OverrideCursor = busy ? Cursors.Wait : null;
                if (HomeSetUiService.IsBusy)
                {
                    // This constructor overload starts the timer at once; a zero interval with
                    // ApplicationIdle priority makes it tick only after the dispatcher has cleared
                    // higher-priority work, such as layout and rendering.
                    new DispatcherTimer(TimeSpan.FromSeconds(0), DispatcherPriority.ApplicationIdle, dispatcherTimer_Tick, Application.Current.Dispatcher);
                }
            }
        }

        private static void dispatcherTimer_Tick(object sender, EventArgs e)
        {
            DispatcherTimer dispatcherTimer = sender as DispatcherTimer;
            if (dispatcherTimer != null)
            {
                // Clearing the busy state sets OverrideCursor back to null, and stopping the timer
                // keeps it from ticking again.
                SetBusyState(false);
                dispatcherTimer.Stop();
            }
        }

        /// <summary>
        /// Static state visible app-wide; it starts as Unknown, null and an empty name until code
        /// assigns other values.
        /// </summary>
        public static PreviewPanelType PreviewType = PreviewPanelType.Unknown;
        public static Object UIObject = null;
        public static string HomeSetName = "";

    }
}
