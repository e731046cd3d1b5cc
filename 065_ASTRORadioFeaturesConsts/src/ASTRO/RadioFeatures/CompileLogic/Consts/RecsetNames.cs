using System;

namespace ASTRO.RadioFeatures.CompileLogic.Consts
{
    /// <summary>
    /// Names of the codeplug lists that record sets are resolved to.
    /// </summary>
    [Serializable]
    public static class RecsetNames
    {
        public const string CNV_PER_CHAN_OPTN_ALS_TXT_LST_LIST = "CNV_PER_CHAN_OPTN_ALS_TXT_LST_LIST";
        public const string CNV_PER_CHAN_OPTN_LIST = "CNV_PER_CHAN_OPTN_LIST";
        public const string TRK_PER_AG_TG_FS_LIST = "TRK_PER_AG_TG_FS_LIST";
        public const string TRK_PER_CMP_ALS_TXT_LST_LIST = "TRK_PER_CMP_ALS_TXT_LST_LIST";
        public const string TRK_PER_PREF_SITE_STS_LIST = "TRK_PER_PREF_SITE_STS_LIST";
        public const string TRK_PER_TG_ALS_TXT_LST_LIST = "TRK_PER_TG_ALS_TXT_LST_LIST";
        public const string TRK_SYS_APCO_CHAN_ID_LIST = "TRK_SYS_APCO_CHAN_ID_LIST";
        public const string TRK_SYS_CMP_ALS_TXT_LST_LIST = "TRK_SYS_CMP_ALS_TXT_LST_LIST";
        public const string TRK_SYS_MSG_ALS_LIST = "TRK_SYS_MSG_ALS_LIST";
        public const string TRK_SYS_MSG_ALS_TXT_LIST = "TRK_SYS_MSG_ALS_TXT_LIST";
        public const string TRK_SYS_SITE_ALS_LIST = "TRK_SYS_SITE_ALS_LIST";
        public const string TRK_SYS_T2_OBT_CHAN_ASGN_LIST = "TRK_SYS_T2_OBT_CHAN_ASGN_LIST";
        public const string ZN_CHAN_PER_ASGN_FRONT_DISPLAY_TXT_LIST = "ZN_CHAN_PER_ASGN_FRONT_DISPLAY_TXT_LIST";
        public const string ZN_CHAN_PER_ASGN_LIST = "ZN_CHAN_PER_ASGN_LIST";
        public const string ZN_CHAN_PER_ASGN_TOP_DISPLAY_TXT_LIST = "ZN_CHAN_PER_ASGN_TOP_DISPLAY_TXT_LIST";
    }
}
