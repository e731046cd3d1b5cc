using System;
using System.Collections.Generic;

namespace PCR.RadioFeatures.Consts
{
    #region Lov
    /// <summary>
    /// The PCR lists of values that the configuration editor compares list fields with: each
    /// choice pairs its key (the value a list field holds) with its position in the list.
    /// </summary>
    [Serializable]
    public sealed class SLIST_TYPE_Lov
    {
        public SLIST_TYPE_Lov() { }
        public static KeyValuePair<string, int?> RFSITE = new KeyValuePair<string, int?>("RFSITE", 0);
        public static KeyValuePair<string, int?> GWSITE = new KeyValuePair<string, int?>("GWSITE", 1);
    }

    [Serializable]
    public sealed class SP_PR1MEM_Lov
    {
        public SP_PR1MEM_Lov() { }
        public static KeyValuePair<string, int?> NONE = new KeyValuePair<string, int?>("NONE", 0);
        public static KeyValuePair<string, int?> SELECTED = new KeyValuePair<string, int?>("SELECTED", 1);
    }

    [Serializable]
    public sealed class QU_CALLFORMAT_Lov
    {
        public QU_CALLFORMAT_Lov() { }
        public static KeyValuePair<string, int?> TWO_TONE = new KeyValuePair<string, int?>("TWO_TONE", 0);
        public static KeyValuePair<string, int?> LONG_TONE = new KeyValuePair<string, int?>("LONG_TONE", 1);
    }

    [Serializable]
    public sealed class RC_PRVCYSVCTP_Lov
    {
        public RC_PRVCYSVCTP_Lov() { }
        public static KeyValuePair<string, int?> ENHPRVCY = new KeyValuePair<string, int?>("ENHPRVCY", 1);
    }

    [Serializable]
    public sealed class ZP_ZONETYPE_Lov
    {
        public ZP_ZONETYPE_Lov() { }
        public static KeyValuePair<string, int?> CBZONE = new KeyValuePair<string, int?>("CBZONE", 1);
    }

    [Serializable]
    public sealed class CP_CBCHANNEL_Lov
    {
        public CP_CBCHANNEL_Lov() { }
        public static KeyValuePair<string, int?> CBCHANNEL = new KeyValuePair<string, int?>("CBCHANNEL", 1);
    }

    [Serializable]
    public sealed class CP_USELD_Lov
    {
        public CP_USELD_Lov() { }
        public static KeyValuePair<string, int?> DISABLED = new KeyValuePair<string, int?>("DISABLED", 0);
        public static KeyValuePair<string, int?> ENABLED = new KeyValuePair<string, int?>("ENABLED", 1);
    }
    #endregion
}
