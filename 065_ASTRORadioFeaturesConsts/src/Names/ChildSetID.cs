namespace ASTRO.RadioFeatures.Consts
{
    /// <summary>
    /// The child sets the compile fixups reach below their top sets.
    /// </summary>
    public static class ChildSetID
    {
        public const string MobileMFKAssignmentControl = SharedSets.MobileMFKAssignmentControl;
        public const string MobileSwitchesMFKAssignmentControl = SharedSets.MobileSwitchesMFKAssignmentControl;
        public const string RadioIdentification = "Radios";
        public const string RadioTxPowerLevelsByFrequencyRange = "TxPowerLevelsbyFrequencyRange";
        public const string ScanMemberList = SharedSets.ScanMemberList;
        public const string VoiceCommandTTSDataList = SharedSets.VoiceCommandTTSDataList;
        public const string ZoneChannelConfigChannels = SharedSets.Channel;
    }

    /// <summary>
    /// The sets that hold a radio's identity: the radio itself and its virtual model and options.
    /// </summary>
    public static class IdentityModelOptions
    {
        public const string Radios = "Radios";
        public const string VirtualRadioModel = "VirtualRadioModel";
        public const string VirtualRadioOptions = "VirtualRadioOptions";
    }

    public static class RadioFeatureConstants
    {
        public const string VirtualRadioModel = IdentityModelOptions.VirtualRadioModel;
    }

    /// <summary>
    /// The field of a list member record that refers to the listed record.
    /// </summary>
    public static class MMTypeDefStr
    {
        public const string ListEntry = "ListEntry";
    }
}
