using System.Collections.Generic;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    /// <summary>
    /// A request to the licence server for one device: the activation IDs to activate on it, each
    /// with its count. With no activation IDs it asks for the device's current licences.
    /// </summary>
    public class SendDeviceRequest
    {
        /// <summary>
        /// One activation ID and how many of it the device takes. A value: a list keeps its own
        /// copy of each one added.
        /// </summary>
        public struct ActivationInformation
        {
            public string ID { get; set; }

            public int Count { get; set; }
        }

        public SendDeviceRequest(List<ActivationInformation> activationInfo, string deviceID)
        {
            this.ActivationInfo = activationInfo;
            this.DeviceID = deviceID;
        }

        public List<ActivationInformation> ActivationInfo { get; private set; }

        public string DeviceID { get; private set; }
    }
}
