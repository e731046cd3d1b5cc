namespace Pritatro.CommonCPS.RadioManagement.Global
{
    /// <summary>
    /// The product (PAC) the client was started for; the configuration editor chooses its model
    /// factory, business-layer PAC and set maps by it.
    /// </summary>
    public enum PACIdentifier
    {
        None,
        ASTRO,
        Astro,
        APX4000,
        DENALI,
        Denali,
        TELTERA,
        MCL,
        PCR,
        PCR400,
        PCR500,
        PBR,
        CPS,
        Cps,
        AutoBuild,
        BlueChip,
        SmartOne,
        CapacityPlus,
        Connect_Plus,
        EasyPortable,
        Garteno,
        Iden_SMR,
        LBTPair,
        LTR,
        MDC,
        Mission_Profile,
        North_America_Government,
        Premium,
        Tetra,
        UCSBaseConventional,
        UCSBaseSimplified,
        dmr,
        dmrIV
    }
}
