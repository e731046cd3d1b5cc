namespace SpecialFeatures.Comms
{
    /// <summary>
    /// The radio's partitions that a block read names. The customer configurable blocks (208)
    /// hold the radio wide, general, scan, system, zone, security, maritime and option board
    /// items alike, as PackUnpackExecutor lays them out; 210 holds the UCL backup, 212 the
    /// hardware and firmware blocks (the feature descriptor block among them).
    /// </summary>
    public enum PBAPartition : byte
    {
        RadioGenericAliasMemory = 0xD0,
        General = RadioGenericAliasMemory,
        Scan = RadioGenericAliasMemory,
        Systems = RadioGenericAliasMemory,
        ZoneChannels = RadioGenericAliasMemory,
        Security = RadioGenericAliasMemory,
        MaritimeData = RadioGenericAliasMemory,
        OptionBoard = RadioGenericAliasMemory,
        AliasMemory = 0xD2,
        HWFW_Version = 0xD4,
    }

    /// <summary>
    /// The item types that the radio operations read, by the type numbers of the layouts
    /// (PackUnpackExecutor): the radio configuration holds the radio's alias, its inhibited and
    /// killed flags; the model information its capability bits. The types the layouts of the tree
    /// do not name have numbers of their own.
    /// </summary>
    public enum ItemType : ushort
    {
        FeatureDescriptorBlock = 901,
        ModelInformation = 903,
        AliasInformation = 1026,
        BitFields = AliasInformation,
        DataConfiguration = 1027,
        ArchivePasswordInformation = 1028,
        BasicPrivate = 1029,
        CustomerId = 1030,
        SmartZoneChannelList = 1031,
        GenericAlias = 1032,
        DataDTMFFeatures = 1033,
        MaritimeBitFieldsv2 = 1034,
        EditableTextMessageLibrary = 1035,
        RadioIDList = 1036,
        OptionBoardHWFW = 1037,
        OnPremises = 1038,
        ASKProgrammingHistory = 1062,
        RadioSecurityPin = 1150,
        GenericZones = 3650,
        TrunkingSite = 3841,
        TrunkingSystemShuffledTableall = 3852,
        BasicScanLists = 3861,
        ScanBits = BasicScanLists,
        NonConvSysBitFields = 3868,
        DataAlias = 3923,
        Password = 4074,
        OtarRadioId = 4049,
        Bluetooth = 4237,
    }
}
