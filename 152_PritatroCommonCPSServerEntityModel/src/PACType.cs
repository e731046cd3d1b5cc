namespace Pritatro.CommonCPS.Server.EntityModel
{
    /// <summary>
    /// The product application of a configuration: the key under which its per-product handlers,
    /// metadata and rules are found.
    /// </summary>
    public enum PACType
    {
        P25Lecacy,
        NonP25,
        LSR,
        MSSA,
        Phoenix,
        Tiered,
        ASTRO,
        TELTERA,
        Bravo,
        BravoXTL,
        XTL5000,
        ASTRO25,
        CPS,
        STPLUS,
        PreMappingCPS,
        OSSE,
        Fennovik,
        DIMETRAPLUS,
        DIMETRA,
        Conventional,
        Common,
        CPSUnite,
        BL,
        House,
        PHOENIX = Phoenix,
        APX = House + 1,
        PCR,
        XTS,
        XTS3000,
        DMR,
        PBR,
        PCR500,
        ProSTAR,
        SPS,
        // The PACs the BL test client's commands name (037): the standard and customer PACs, the
        // set pools, a test PAC. No handler configuration names them.
        Standard,
        Glycerol,
        AutoCPS,
        CUSTOMER_PAC,
        CUSTOMER_RADIO,
        Radio,
        General,
        TestASTRO,
    }
}
