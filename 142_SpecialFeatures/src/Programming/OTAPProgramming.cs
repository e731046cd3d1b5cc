namespace SpecialFeatures.Programming
{
    /// <summary>
    /// What the OTAP dialog found of a radio on the network: whether it is there, and the network
    /// address that the device proxy then reaches it on.
    /// </summary>
    public class OTAPPrescenceResult
    {
        public OTAP_SUBSCRIBER_NETWORK_PRESCENCE DevicePrescence { get; set; }

        public string DeviceIPAddress { get; set; }
    }

    /// <summary>
    /// The user's entries in the OTAP dialog, kept by Comms between operations and handed back to
    /// the dialog with the next one.
    /// </summary>
    public class OTAPProgrammingParameters
    {
    }
}
