using System;
using System.Text;

namespace Pritatro.Cps.Acp.Communication
{
    /// <summary>
    /// USB Event init args for AUTREX
    /// </summary>
    public class UsbAutoDetectEventArgs : EventArgs
    {
        /// <summary> message to pass in event args</summary>
        public string Message;
        /// <summary> Device Friendly name to pass in event args</summary>
        public string DeviceFriendlyName;
        /// <summary> Device Description to pass in event args</summary>
        public string DeviceDescription;
        /// <summary> Device Instance Id to pass in event args</summary>
        public string DeviceInstanceId;
        /// <summary> dbcc_name string to pass in event args</summary>
        public string dbcc_name;

#region Constructors
        /// <summary>Default constructor</summary>
        public UsbAutoDetectEventArgs() : base()
        {
        }

        /// <summary>Constructor taking another eventargs</summary>
        public UsbAutoDetectEventArgs(UsbAutoDetectEventArgs a) : base()
        {
            // A null source throws, whereas the default constructor leaves every field null.
            if (a == null)
            {
                throw new ArgumentNullException("a");
            }

            Message              = a.Message;
            DeviceFriendlyName    = a.DeviceFriendlyName;
            DeviceDescription   = a.DeviceDescription;
            DeviceInstanceId       = a.DeviceInstanceId;
            dbcc_name            = a.dbcc_name;
        }
#endregion
#region Methods
        /// <summary>
        /// Override Tostring to dump USBEvent args properties
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Null fields print as empty text after their label, and every line, including the
            // last, ends with a newline.
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("UsbAutoDetectEventArgs");
            sb.AppendFormat("- Message: {0}", Message); sb.AppendLine();
            sb.AppendFormat("- DeviceFriendlyName: {0}", DeviceFriendlyName); sb.AppendLine();
            sb.AppendFormat("- DeviceDescription: {0}", DeviceDescription); sb.AppendLine();
            sb.AppendFormat("- DeviceInstanceID: {0}", DeviceInstanceId); sb.AppendLine();
            sb.AppendFormat("- dbcc_name: {0}", dbcc_name); sb.AppendLine();

            return sb.ToString();
        }
#endregion
    }
}
