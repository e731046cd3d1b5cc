using System;
using System.Windows.Forms.Integration;
using Pritatro.Cps.Acp.Communication;
using System.Windows;
using System.Windows.Forms;

namespace MackinawTuner
{
    /// <summary>
    /// Gives the USB detector a window handle and a message loop, and passes both connect and
    /// disconnect reports to the single handler given to the constructor.
    /// </summary>
    class UsbMessageLoopHost : WindowsFormsHost
    {
        UsbAutoDetector detect = null;
        EventHandler<UsbAutoDetectEventArgs> portUpdateEvent;

        public UsbMessageLoopHost(EventHandler<UsbAutoDetectEventArgs> portUpdateEvent)
        {
            this.portUpdateEvent = portUpdateEvent;
            this.Loaded += new RoutedEventHandler(UsbMessageLoopHost_Loaded);
        }

        /// <summary>
        /// Runs on Loaded rather than in the constructor so the host is attached to a window when
        /// its Handle is registered.
        /// </summary>
        void UsbMessageLoopHost_Loaded(object sender, RoutedEventArgs e)
        {
            // UsbAutoDetector reports USB devices that come in or leave.
            // The host subscribes to the device connected and device disconnected events.
            // The message loop of this host is needed for the detector to receive notifications.
            this.detect = new UsbAutoDetector();
            this.detect.DeviceConnected += new EventHandler<UsbAutoDetectEventArgs>(DeviceConnected);
            this.detect.DeviceDisconnected += new EventHandler<UsbAutoDetectEventArgs>(DeviceDisconnected);
            this.detect.RegisterForNotification(this.Handle);
        }

        void DeviceDisconnected(object sender, UsbAutoDetectEventArgs e)
        {
            // The handler is called without a null check, so callers must pass a non-null one.
            this.portUpdateEvent(this, e);
        }

        void DeviceConnected(object sender, UsbAutoDetectEventArgs e)
        {
            this.portUpdateEvent(this, e);
        }

        protected override IntPtr WndProc(IntPtr hwnd, int msg, IntPtr wParam, IntPtr lParam, ref Boolean handled)
        {
            // Until Loaded has run, detect is null and every message goes straight to the base.
            if (this.detect != null)
            {
                Message m = new Message();
                m.HWnd = hwnd;
                m.Msg = msg;
                m.WParam = wParam;
                m.LParam = lParam;
                // Message loop is essential for this to work. If USB unplug and plug, plug lock behavior can't work
                handled = this.detect.ProcessLoopMessage(m);
            }
            // The base still sees every message and receives the handled flag the detector set.
            return base.WndProc(hwnd, msg, wParam, lParam, ref handled);
        }
    }
}
