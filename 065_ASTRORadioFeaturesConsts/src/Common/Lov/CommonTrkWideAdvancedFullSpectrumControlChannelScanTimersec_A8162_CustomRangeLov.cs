using System;
using System.Collections.Generic;

namespace Common.RadioFeatures.Consts
{
    [Serializable]
    public sealed class CommonTrkWideAdvancedFullSpectrumControlChannelScanTimersec_A8162_CustomRangeLov
    {
        public static KeyValuePair<string, int?> STR_DISABLED = new KeyValuePair<string, int?>("STR_DISABLED", null);
    }
}
