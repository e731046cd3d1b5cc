/*
 * Carries eleven IP address strings, grouped as Bluetooth DUN, serial link, device and data
 * profile addresses, plus a list of APXDataProfile entries, as one IArgumentOfSharedConstraint
 * value. All members are plain auto-properties with no checks of their own.
 */
namespace SharedUtility.Arguments
{
    using System;
    using System.Collections.Generic;
    using Pritatro.CommonCPS.Server.EntityModel;
    public class Apx_ArgumentOfSharedConstraint : IArgumentOfSharedConstraint
    {
        /// <summary>
        /// Seven of the strings start empty and the list starts null. SerialLinkSubscriberIP,
        /// SerialLinkPeerIP, DataProfileSubscriberIP and DataProfileAirInterfaceIP are never
        /// assigned here, so they start null, and readers must handle both null and empty.
        /// </summary>
        public Apx_ArgumentOfSharedConstraint()
        {
            this.BluetoothDUNSubscriberIP = String.Empty;
            this.DeviceBluetoothDUNPeerIP = String.Empty;
            this.DeviceSubscriberIP = String.Empty;
            this.APXDataProfile = null;
            this.DevicePeerIP = String.Empty;
            this.BluetoothDUNPeerIP = String.Empty;
            this.DataProfilePeerIP = String.Empty;
            this.DeviceBluetoothDUNSubscriberIP = String.Empty;
        }
        public string BluetoothDUNPeerIP
        {
            get;
            set;
        }
        public string BluetoothDUNSubscriberIP
        {
            get;
            set;
        }
        public string SerialLinkSubscriberIP
        {
            get;
            set;
        }
        public string SerialLinkPeerIP
        {
            get;
            set;
        }

        public string DeviceSubscriberIP
        {
            get;
            set;
        }
        public string DevicePeerIP
        {
            get;
            set;
        }
        public string DeviceBluetoothDUNSubscriberIP
        {
            get;
            set;
        }
        public string DeviceBluetoothDUNPeerIP
        {
            get;
            set;
        }
        public string DataProfileSubscriberIP
        {
            get;
            set;
        }
        public string DataProfilePeerIP
        {
            get;
            set;
        }

        public string DataProfileAirInterfaceIP
        {
            get;
            set;
        }

        public List<APXDataProfile> APXDataProfile
        {
            get;
            set;
        }
    }
}
