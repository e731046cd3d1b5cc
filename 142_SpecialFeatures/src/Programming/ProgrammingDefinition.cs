namespace SpecialFeatures.Programming
{
    public delegate void ARSGetIPAddressCompleted(OTAPPrescenceResult result, object state);

    /// <summary>
    /// programming operation
    /// </summary>
    public enum ProgrammingOperation
    {
        PROGRAMMING_OPERATION_READ,  /*!< read from radio */
        PROGRAMMING_OPERATION_WRITE, /*!< write to radio */
        PROGRAMMING_OPERATION_CLONE  /*!< read/write from radio */
    }

    /// <summary>
    /// programming transport protocol
    /// </summary>
    public enum ProgrammingTransport
    {
        PROGRAMMING_TRANSPORT_USB,
        PROGRAMMING_TRANSPORT_OTAP
    }

    /// <summary>
    /// Values 0 to 3 are consecutive. OTAP_RADIO_STATUS_USER_ENTERED is 0xff, which is 255, set
    /// well apart from them.
    /// </summary>
    public enum OTAP_SUBSCRIBER_NETWORK_PRESCENCE
    {
        OTAP_RADIO_STATUS_PRESENT = 0,
        OTAP_RADIO_STATUS_AVAILABLE = OTAP_RADIO_STATUS_PRESENT,
        OTAP_RADIO_STATUS_ABSENT = 1,
        OTAP_RADIO_STATUS_TIMEOUT = 2,
        OTAP_RADIO_STATUS_UNKNOWN = 3,
        OTAP_RADIO_STATUS_USER_ENTERED = 0xff
    }
}
