namespace BL.PackageProcessor.PCR
{
    /// <summary>
    /// The device generation an MVA file is made for.
    /// </summary>
    internal enum MvaVersion
    {
        eMackinaw = 1,
        eParadise2 = 2
    }

    internal enum MvaEncodeType
    {
        eMuLaw = 1,
        eARM = 2
    }

    /// <summary>
    /// The sound a mu-law MVA file holds.
    /// </summary>
    internal enum MuLawEncodeParamter
    {
        MONO_8K_8Bits = 1
    }
}
