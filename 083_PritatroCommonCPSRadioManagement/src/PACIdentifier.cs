namespace Pritatro.CommonCPS.RadioManagement.Global
{
    /// <summary>
    /// The product (PAC) the Radio Management client serves, as the commands and views name it;
    /// RuntimeInfo.PACIdentifier holds the current one. Names the callers spell in two ways stand
    /// for one product.
    /// </summary>
    public enum PACIdentifier
    {
        None,
        ASTRO,
        Astro = ASTRO,
        APX4000,
        AutoBuild,
        BlueChip,
        CapacityPlus,
        Connect_Plus,
        CPS,
        Cps = CPS,
        Denali,
        DENALI = Denali,
        dmr,
        dmrIV,
        EasyPortable,
        Garteno,
        Iden_SMR,
        LBTPair,
        LTR,
        MCL,
        MDC,
        Mission_Profile,
        North_America_Government,
        PBR,
        PCR,
        PCR400,
        PCR500,
        Premium,
        SmartOne,
        TELTERA,
        Tetra,
        UCSBaseConventional,
        UCSBaseSimplified
    }
}
