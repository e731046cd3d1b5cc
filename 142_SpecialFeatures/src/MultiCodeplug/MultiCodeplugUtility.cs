/*
 * Opens a USB connection to the radio for reading its codeplug list, in three ways: one attempt
 * that throws, one attempt that returns null, and a retrying attempt. It reads the list through a
 * short-lived proxy. It also checks the returned info for name clashes and for whether the active
 * codeplug is firmware compatible.
 */
using CommonResources;
using Pritatro.Common.CustomException;
using Pritatro.Common.Communication.CommonUtil;
using Pritatro.CommonCPS.Server.EntityModel;
using SpecialFeatures.Comms;
using System;
using System.Threading;

namespace SpecialFeatures.MultiCodeplug
{
    public class MultiCodeplugUtility
    {
        /// <summary>
        /// Returns null if connecting or reading fails. The using block disposes the proxy in every
        /// case and skips disposal when TryConnect returned null.
        /// </summary>
        public static CommonUtility.MultiCodeplugInfo TryGetMultiCodeplugInfo()
        {
            using (var deviceProxy = TryConnect())
            {
                try
                {
                    return deviceProxy?.ReadCodeplugList();
                }
                catch
                {
                    return null;
                }
            }
        }

        public static IDeviceProxy TryConnect()
        {
            try
            {
                return Connect();
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// With timeout true, attempts run at timeElapsed 0, 1000 and so on up to 20000. That gives
        /// 21 tries with a one-second sleep after each failure, about 21 seconds before the
        /// exception is thrown. With timeout false, the first failure breaks out and throws at
        /// once. A successful connection returns the proxy immediately.
        /// </summary>
        public static IDeviceProxy ConnectWithTimeout(bool timeout = true)
        {
            int timeElapsed;
            for (timeElapsed = 0; timeElapsed <= 20000; timeElapsed += 1000)
            {
                try
                {
                    return Connect();
                }
                catch
                {
                    if (!timeout)
                    {
                        break;
                    }

                    Thread.Sleep(1000);
                }
            }

            throw new CommonException(CommonResources.AppResources.Connect_Failed);
        }

        /// <summary>
        /// Every connection uses the APX family over USB_KLV and requests the codeplug-list read
        /// operation.
        /// </summary>
        public static IDeviceProxy Connect()
        {
            var radioParams = new RadioParams
            {
                Family = ProductFamily.APX,

                ConnectionInfo = new ConnectionInfo
                {
                    ConnectionType = Pritatro.Common.Communication.CommonUtil.ConnectionType.USB_KLV
                }
            };

            return DeviceManagerSingleTon.Instance.CreateDeviceProxy(radioParams, RadioOperation.READ_CODEPLUG_LIST);
        }

        /// <summary>
        /// Returns false when a codeplug other than the active one has the same name, ignoring case
        /// and NUL padding; for example, a stored "Fire\0\0" matches "FIRE". The active entry is
        /// skipped, so its own name never counts as a clash. A null info throws when Codeplugs is
        /// read.
        /// </summary>
        public static bool ValidateCodeplugNames(CommonUtility.MultiCodeplugInfo multiCodeplugInfo, string currentCodeplugName)
        {
            foreach (var record in multiCodeplugInfo.Codeplugs)
            {
                if (multiCodeplugInfo.ActiveCodeplugIndex != record.Key)
                {
                    if (record.Value.Trim('\0').Equals(currentCodeplugName, StringComparison.OrdinalIgnoreCase))
                    {
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// A null info counts as compatible. Otherwise the active index must be a key of
        /// FirmwareCompatibleCodeplugs.
        /// </summary>
        public static bool IsActiveCodeplugFirmwareCompatible(CommonUtility.MultiCodeplugInfo MultiCodeplugInfo)
        {
            return MultiCodeplugInfo == null || MultiCodeplugInfo.FirmwareCompatibleCodeplugs.ContainsKey(MultiCodeplugInfo.ActiveCodeplugIndex);
        }
    }
}
