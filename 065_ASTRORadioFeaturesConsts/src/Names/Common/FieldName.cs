using System;

namespace Common.RadioFeatures.Consts
{
    /// <summary>
    /// Names of the Type II trunking system fields.
    /// </summary>
    [Serializable]
    public static class FieldName
    {
        public const string TrkSysControlChannelsRxFrequencyMHz_A9018 = "TrkSysControlChannelsRxFrequencyMHz_A9018";
        public const string TrkSysControlChannelsTxFrequencyMHz_A9535 = "TrkSysControlChannelsTxFrequencyMHz_A9535";
        public const string TrkSysMessageAliasMessageAliasEnable_A8505 = "TrkSysMessageAliasMessageAliasEnable_A8505";
        public const string TrkSysMessageAliasMessageAliasNumber_A8500 = "TrkSysMessageAliasMessageAliasNumber_A8500";
        public const string TrkSysMessageAliasMessageAliasText_A8503 = "TrkSysMessageAliasMessageAliasText_A8503";
    }
}
