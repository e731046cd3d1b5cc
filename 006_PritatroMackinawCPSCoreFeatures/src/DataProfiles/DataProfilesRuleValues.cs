namespace Pritatro.MackinawCPS.CoreFeatures.DataProfiles
{
    // Stored values of the list fields the data profile recordset's rules compare with, from the
    // fields' lists (LOVs). A name the field's list does not hold is given a value outside the list
    // (negative), so that the field never equals it.

    /// <summary>DataProfGeneralDataProfileType_A21320: Conventional, Trunking, Broadband Only, Conventional Broadband, Trunking Broadband</summary>
    public enum DataProfileType_A21320
    {
        MissionCriticalData = -1,
        VZWMDC450Data = -2,
        VZWMCData900 = -3,
    }

    /// <summary>DataProfBroadbandSource_A42858: Disabled, Internal LTE Modem, External Data Modem (Ethernet)</summary>
    public enum DataProfBroadbandSource_203_A42858
    {
        LTE_NETWORK = 1,
    }

    /// <summary>CnvSysGeneralSystemType_A13262: ASTRO, MDC, DVRS, QuikCall II</summary>
    public enum CnvSysGeneralSystemType_A13262
    {
        LTE = -1,
    }

    /// <summary>TrkSysGeneralSystemType_A9252 (sparse): Type II 2, ASTRO 25 3</summary>
    public enum TrkSysGeneralSystemType_A9252
    {
        TBTLTE = -1,
    }
}
