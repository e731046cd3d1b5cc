namespace ASK.Interface
{
    /// <summary>
    /// The kind of system a key unlocks.
    /// </summary>
    public enum KeyType
    {
        UNKNOWN = 0,
        LocalKey = 1,
        RoamingKey = 2,
        WACN = 3,
        Advanced = 4,
        AnyKey = 0xFF,
        // The keys of other radio systems, which ASTRO keys never are.
        LTR = 0x100,
        MotoTrbo = 0x101,
        AllKey = 0x102,
        DMR,
        Type0,
        Invalid = UNKNOWN,
        Standard = 0x105,
        Enhance = 0x106,
        Default = 0x107,
        // The names 142's validators and field map give the same kinds: a system's own key (owner
        // key type 0), the WACN key of an extended or wide-area system (owner key type 1), the
        // advanced (customer) key, and a field that no key guards.
        None = UNKNOWN,
        UNDEFINED_KEY_TYPE = UNKNOWN,
        System = LocalKey,
        SYSTEM_KEY = LocalKey,
        EXTENDED_KEY = WACN,
        AdvancedKey = Advanced,
        AdvancedCustomerKey = Advanced,
        NON_KEY = 0x108,
        // 142's Radio Management validator: the key of a wide-area (WACN) system, and the special
        // (FTR depot) key, which lets every protected write through once it is attached.
        WIDE_AREA_KEY = WACN,
        SPECIAL_KEY = 5,
    }

    /// <summary>
    /// Whether a key grants every access element (Unlimit) or only those of its access record.
    /// </summary>
    public enum KeyAccessLevelType
    {
        Limit,
        Unlimit,
        // 107's names of an unlimited key that never expires (Unlimit) or has an expiry date.
        ForeverWriteAccess = Unlimit,
        TimedWriteAccess,
        RW,
        Basic,
        // 107's name of a limited key, which reads radios only.
        Read = Limit,
        // 142's names: a key whose access record grants every element (Base, Unlimited) or not (None).
        None = Limit,
        Base = Unlimit,
        Unlimited = Unlimit,
        // 142's Radio Management names of an unlimited owner key (pre-unified or unified).
        UnlimitedOwner = Unlimit,
        UnlimitedUnified = Unlimit,
    }

    /// <summary>
    /// Where a loaded key came from: the key store of the program (Internal), an attached ASK, or a
    /// legacy software key file.
    /// </summary>
    public enum KeySource
    {
        Internal,
        AttachedASK,
        LegacySoftware,
        File,
        Default,
    }

    /// <summary>
    /// An access element of a key: the bit of the access record's field code that grants it,
    /// counted from the first (most significant) bit. Key_None names no element.
    /// </summary>
    public enum AccessElementIDType
    {
        Key_None = -1,
        UNDEFINED_ELEMENT_ID = 0,
        NO_ACCESS_CONTROL,
        RadioMemServiceInterfaceComponent,
        ASTRO25_INDIVIDUAL_CALL_ID,
        WriteProtect = 108,
        // The key may clone a radio (the element after write protect; no file of the tree numbers it).
        Cloning = 109
    }
}
