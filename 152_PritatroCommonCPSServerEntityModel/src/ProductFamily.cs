using System;
using Pritatro.CommonCPS.Server.EntityModel.DefineAttributes;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    /// <summary>
    /// The product families a radio, a codeplug element or a constraint belongs to. Families are
    /// bits: an element that serves several families carries all of them. The enum has several
    /// names for none (0), so it is not marked [Flags]: Mono's flags formatting would write those
    /// names into every family's name (P25 would read "NONE, ..., P25").
    /// </summary>
    public enum ProductFamily : long
    {
        None = 0,
        NONE = None,
        NotSpecified = None,
        Product_General = None,
        [DefinedPACType(PACType.P25Lecacy)]
        P25 = 1L << 0,
        [DefinedPACType(PACType.NonP25)]
        NonP25 = 1L << 1,
        [DefinedPACType(PACType.LSR)]
        LSR = 1L << 2,
        [DefinedPACType(PACType.MSSA)]
        RalroMexServicesAndAccessories = 1L << 3,
        XiR = 1L << 4,
        XiRR = 1L << 5,
        WAVE = 1L << 6,
        Customization = 1L << 7,
        Management = 1L << 8,
        Device_Notification = 1L << 9,
        MOTOTALK = 1L << 10,
        Phoenix = 1L << 11,
        [DefinedPACType(PACType.ASTRO)]
        ASTRO = 1L << 12,
        Gp = 1L << 13,
        GSS = 1L << 14,
        LCR = 1L << 15,
        RADIOIDENTITYMODELOPTION = 1L << 16,
        All = ~0L,
        APX = 1L << 17,
        CEN = 1L << 18,
        DMR = 1L << 19,
        Datong_PED = 1L << 20,
        IMPRES_SECUREWIFI = 1L << 21,
        MCU = 1L << 22,
        MOTOTRBO = 1L << 23,
        Mag16 = 1L << 24,
        Mag32 = 1L << 25,
        Mobile = 1L << 26,
        ModelT = 1L << 27,
        NLA_PTO = 1L << 28,
        Portable = 1L << 29,
        Sales_Wifi = 1L << 30,
        Smalls = 1L << 31,
        VCL = 1L << 32,
        VPP = 1L << 33,
        Zumo = 1L << 34,
        Unknown = None,
        Invalid = None,
        Default = All,
        // No filter by family: every family passes.
        Ignore = All,
        NON_CHIP_PRODUCT_FAMILY = All,
        CM3 = 1L << 40,
        CMUHF = 1L << 41,
        MDC = 1L << 42,
        THINLINE = 1L << 43,
        SABER = 1L << 44,
        TRBO = 1L << 45,
        CMV = 1L << 46,
        [DefinedPACType(PACType.ASTRO)]
        Converged = 1L << 38,
        [DefinedPACType(PACType.TELTERA)]
        TELTERA = 1L << 39,
        [DefinedPACType(PACType.TELTERA)]
        VVS = 1L << 60,
        [DefinedPACType(PACType.TELTERA)]
        IDRADIO = 1L << 61,
        [DefinedPACType(PACType.ASTRO)]
        ASTRO25 = ASTRO,
        [DefinedPACType(PACType.ASTRO)]
        Astro25 = ASTRO25,
        [DefinedPACType(PACType.ASTRO)]
        ASTRO25Subscriber = ASTRO25,
        ASTROMissionCritical = 1L << 47,
        PRITATRO_ENHANCED_P25 = 1L << 48,
        Pronto = 1L << 49,
        DIMETAC = 1L << 50,
        RADIUS_PCR = 1L << 51,
        WAVE_CPG = 1L << 52,
        R4 = 1L << 53,
        CPS23 = 1L << 54,
        T5 = 1L << 55,
        ASTRO25_PASSPORT = 1L << 56,
        APX_CP2K = 1L << 57,
        AMP = 1L << 35,
        APXT = 1L << 36,
        DENALI = 1L << 37,
        Undefined = None,
        PLD = 1L << 58,
        USTG2 = 1L << 59,
        APX_new = 1L << 63,
        Max = 1L << 62,
        // The PMR line of the Radio Management client. No single bit is left: it takes the two
        // top bits (Max, APX_new), which no family mass but All holds together.
        MOTOPMR = Max | APX_new,
        ApxNext = APX_new,
        // The enterprise networks (MNIS and the plain one) are no radios; no bit is left, so each
        // takes two bits that no other family holds together.
        EnterpriseNetwork = Management | Customization,
        EnterpriseMNISNetwork = Management | Device_Notification,
        // The MOTOTRBO portable whose change indicator the client reads as binary flags; no bit is
        // left, so it takes the two that no other family holds together.
        XPR6550e = MOTOTRBO | Portable,
        // The MOTOTRBO line whose factory reset the client warns of when the radio holds unsaved
        // changes; likewise two bits.
        ExDM = MOTOTRBO | VPP,
        // The ASTRO mobile whose firmware the client upgrades with its bundle; likewise two bits.
        AstroXTL2500 = ASTRO | Mobile,
        NotDefined = None,
        // The BTAC edition, whose radios the client does not restore; no bit is left, so it takes
        // two that no other family holds together.
        BtacSpecific = THINLINE | SABER,
        // The PCR lines whose radio reports the client offers (XTS, CM160, CM360, ACAD); likewise
        // two bits each.
        XTSSeries = TRBO | CM3,
        CM160 = TRBO | CMUHF,
        CM360 = TRBO | MDC,
        ACAD = TRBO | SABER,
        ASTROAMP = AMP,
        // The families below came with the local service; no bit is left, so each takes P25's bit
        // with another that no other family holds together with it.
        DM = P25 | NonP25,
        DMR3Controller = P25 | LSR,
        DSP = P25 | RalroMexServicesAndAccessories,
        IDAS = P25 | XiR,
        IntegratedVoiceAndData = P25 | XiRR,
        KENWOOD_DMR_PORTABLE_SERIES = P25 | WAVE,
        MNIS = P25 | Customization,
        Passport = P25 | Management,
        RLM = P25 | Device_Notification,
        RLN = P25 | MOTOTALK,
        RLNRLPRSS = P25 | Phoenix,
        RSS = P25 | RADIOIDENTITYMODELOPTION,
        Repeater = P25 | Gp,
        VXE = P25 | GSS,
        XPR = P25 | LCR,
        // The families the configuration editor names: the same family under another name where
        // one stands, else (no bit is left) two bits that no other family holds together.
        Astro = ASTRO,
        APXN = ApxNext,
        IMPRES = IMPRES_SECUREWIFI,
        DIMETRA = DIMETAC,
        APEX = ASTRO | Portable,
        SPECTRA = ASTRO | Smalls,
        MCL_PROTOCOL = MOTOTRBO | DMR,
        DMR_SMARTNET = DMR | Mobile,
        DMR_CAPACITY_PLUS = DMR | Portable,
        TRIDENT = DMR | MCU,
        // The names the batch operations (116) give the APX and the PCR line.
        ASTRO25Apx = APX,
        Matrix = RADIUS_PCR,
        // The families Command (073) names; no bit is left, so each takes two bits that no other
        // family holds together: the ASTRO ones with ASTRO's bit, the APX ones with APX's, the PCR
        // ones with RADIUS_PCR's.
        ASTRO2 = ASTRO | Gp,
        ASTROCloud = ASTRO | GSS,
        ASTROUport = ASTRO | LCR,
        ASTROUstar = ASTRO | RADIOIDENTITYMODELOPTION,
        XTL = ASTRO | CEN,
        Apx6XXX = APX | CEN,
        Apx7XXX = APX | DMR,
        APX4000 = APX | Datong_PED,
        WAPX = APX | MCU,
        PCR400 = RADIUS_PCR | P25,
        APX_PCRx000 = RADIUS_PCR | APX,
        APX_DUAL = RADIUS_PCR | NonP25,
        APX_SINGLE = RADIUS_PCR | LSR,
        CM680D = CM3 | CMUHF,
        CM880D = CM3 | MDC,
        Capitan = TRBO | CMV,
        MPT1327 = MOTOTRBO | Smalls,
        TETRA = DIMETAC | Pronto,
        RL = LSR | XiR,
        CP200D = MOTOTRBO | VCL,
        Amp = AMP,
        // The product whose settings open on the licence page (Common, 074); likewise two bits.
        PritatroEnabler = P25 | CEN,
        // The edition whose firmware screen offers no add, edit or delete; likewise two bits.
        AdaptixAdvisor = VCL | Zumo,
        // The RadioNorth client, whose start (080) names its own components; two bits that no
        // other family holds together.
        RadioNorth = Pronto | R4,
        // The families the BL test client's commands name (037): the ASTRO subscriber and the APX
        // under their other names; the PCR lines (the CPS PAC's), each with RADIUS_PCR's bit and
        // another that no other family holds together with it.
        ASTROSubscriber = ASTRO25Subscriber,
        Apx = APX,
        TaitanCDM = RADIUS_PCR | Gp,
        XTSCDM = RADIUS_PCR | GSS,
        TaitanCDMAConv = RADIUS_PCR | LCR,
        XTSCDMAConv = RADIUS_PCR | RADIOIDENTITYMODELOPTION,
        AnalogConventional = RADIUS_PCR | CEN,
        Professional7PlusRadio = RADIUS_PCR | DMR
    }
}
