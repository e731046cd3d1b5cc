namespace Pritatro.MackinawCPS.CoreFeatures.DataWide
{
    // Stored values of the list fields the data wide rules compare with, from the fields' lists
    // (LOVs). A name the field's list does not hold (or a field the tree gives no list for) is
    // given a value outside the list (negative), so that the field never equals it.

    /// <summary>ModemConnectionType_43350: Wired, Wireless, Disable</summary>
    public enum ConnectionType
    {
        Wireless = 1,
    }

    /// <summary>SecWideGeneralSecureOperation_A9067 (sparse): Disabled 0, Hardware 1, Software 3</summary>
    public enum SecureOperation
    {
        KVL = -1,
    }

    /// <summary>DataWideWebBrowserEnableFld: the tree gives no list for this field</summary>
    public enum WebBrowserFldEnable
    {
        Disabled = -1,
        Enabled = -2,
    }

    /// <summary>SecureWideKeyloadingSource_43204: Encryption Key List, KVL</summary>
    public enum KeyloadingSource
    {
        KVL = 1,
    }
}
