namespace Pritatro.CommonCPS.Server.EntityModel
{
    /// <summary>
    /// The kind of system an IP-programmed PCR radio belongs to.
    /// </summary>
    public enum IPProgramSystemType
    {
        None,
        Analog,
        Digital,
        DMR3,
        LE,
        SMARTX,
        LTRSiteMaster,
        PassportMaster,
        TrbolinkLink,
        Mars,
        SuperBundle,
        MarsAndSuperBundle
    }

    /// <summary>
    /// The codeplug password policy of a PCR radio.
    /// </summary>
    public enum PCRPasswordPolicy
    {
        Disabled,
        Standard,
        Strong,
        DeviceGenerated,
        MostSecureTier
    }
}
