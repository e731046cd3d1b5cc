namespace SpecialFeatures.Comms
{
    /// <summary>
    /// Values are single bits except OTAP_CLONE. It is 10, which is 8 plus 2, and no Flags
    /// attribute is set.
    /// </summary>
    public enum COMMS_OP
    {
        // read/write any file
        USB_READ_WRITE = 1,

        // read/write codeplug & key
        USB_CLONE = 2,

        // read security keys
        OTAP_READ_WRITE = 8,

        // read codeplug, read security keys, write codeplug
        OTAP_CLONE = 10,

        // read/write any file over Bluetooth
        BLUETOOTH_READ_WRITE = 16,

        // read codeplug, read security keys, write codeplug over Bluetooth
        BLUETOOTH_CLONE = 32
    }

    public enum COMMS_TRANSPORT
    {
        USB,
        OTAP
    }
}
