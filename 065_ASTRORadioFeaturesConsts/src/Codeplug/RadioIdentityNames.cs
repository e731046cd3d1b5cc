namespace ASTRO.RadioFeatures.Consts.Codeplug
{
    public static class RadioIdentityModelNameTable
    {
        public const string VirtualRadioModel = "VirtualRadioModel";
    }

    public static class RadioIdentityRecordFieldNames
    {
        public const string RadInfoLabtoolProductModelIdentifier_A37178 = "RadInfoLabtoolProductModelIdentifier_A37178";
    }

    public static class ZoneControllerListNames
    {
        public const string ZnChanCfgChannelsChannelType_A22241 = "ZnChanCfgChannelsChannelType_A22241";
    }
}
