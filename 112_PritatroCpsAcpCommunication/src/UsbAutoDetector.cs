using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Pritatro.Cps.Acp.Communication.Common;

namespace Pritatro.Cps.Acp.Communication
{
    /// <summary>
    /// Reports radios that are plugged into or pulled from a USB port. The host registers its
    /// window for device notifications and passes the messages of its loop to ProcessLoopMessage.
    /// </summary>
    public class UsbAutoDetector
    {
        private const int WM_DEVICECHANGE = 0x0219;
        private const int DBT_DEVICEARRIVAL = 0x8000;
        private const int DBT_DEVICEREMOVECOMPLETE = 0x8004;
        private const int DBT_DEVTYP_DEVICEINTERFACE = 5;
        private const int DEVICE_NOTIFY_WINDOW_HANDLE = 0;

        /// <summary>Header of DEV_BROADCAST_DEVICEINTERFACE before dbcc_name: size, type, reserved, class guid.</summary>
        private const int DeviceInterfaceHeaderSize = 28;

        private static readonly Guid UsbDeviceInterfaceClass = new Guid("A5DCBF10-6530-11D2-901F-00C04FB951ED");

        public event EventHandler<UsbAutoDetectEventArgs> DeviceConnected;
        public event EventHandler<UsbAutoDetectEventArgs> DeviceDisconnected;

        public void RegisterForNotification(IntPtr windowHandle)
        {
            int size = DeviceInterfaceHeaderSize + 4;
            IntPtr filter = Marshal.AllocHGlobal(size);
            try
            {
                byte[] header = new byte[size];
                BitConverter.GetBytes(size).CopyTo(header, 0);
                BitConverter.GetBytes(DBT_DEVTYP_DEVICEINTERFACE).CopyTo(header, 4);
                UsbDeviceInterfaceClass.ToByteArray().CopyTo(header, 12);
                Marshal.Copy(header, 0, filter, size);
                if (RegisterDeviceNotification(windowHandle, filter, DEVICE_NOTIFY_WINDOW_HANDLE) == IntPtr.Zero)
                {
                    throw new CommOperationException("RegisterDeviceNotification failed", Marshal.GetLastWin32Error().ToString());
                }
            }
            finally
            {
                Marshal.FreeHGlobal(filter);
            }
        }

        /// <summary>
        /// Raises DeviceConnected or DeviceDisconnected for a radio's device change message and
        /// returns true when it did.
        /// </summary>
        public bool ProcessLoopMessage(Message m)
        {
            int change = m.WParam.ToInt32();
            if (m.Msg != WM_DEVICECHANGE || m.LParam == IntPtr.Zero
                || (change != DBT_DEVICEARRIVAL && change != DBT_DEVICEREMOVECOMPLETE)
                || Marshal.ReadInt32(m.LParam, 4) != DBT_DEVTYP_DEVICEINTERFACE)
            {
                return false;
            }

            string name = Marshal.PtrToStringUni(new IntPtr(m.LParam.ToInt64() + DeviceInterfaceHeaderSize));
            if (name == null || name.IndexOf("VID_" + Constants.PritatroBellenixVid, StringComparison.OrdinalIgnoreCase) < 0)
            {
                return false;
            }

            UsbAutoDetectEventArgs args = new UsbAutoDetectEventArgs();
            args.dbcc_name = name;
            args.Message = change == DBT_DEVICEARRIVAL ? "DeviceArrival" : "DeviceRemoveComplete";
            EventHandler<UsbAutoDetectEventArgs> handler = change == DBT_DEVICEARRIVAL ? DeviceConnected : DeviceDisconnected;
            if (handler != null)
            {
                handler(this, args);
            }
            return true;
        }

        [DllImport("user32.dll", SetLastError = true)]
        private static extern IntPtr RegisterDeviceNotification(IntPtr recipient, IntPtr notificationFilter, int flags);
    }
}
