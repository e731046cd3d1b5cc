namespace ASTRO.ModelTiering.Special
{
    /// <summary>
    /// The product model identifiers, numbered as UtilityMack.ProductModelId reads them.
    /// </summary>
    public enum PropertyModelIdentifiers
    {
        APX7500 = 0,
        APX7000 = 1,
        APX6500 = 2,
        APX6000 = 3,
        APX7000XE = 4,
        APX4000 = 5,
        APX2000 = 6,
        APX6000XE = 7,
        SRX2200 = 8,
        APX5500 = 9,
        APX5000 = 10,
        APX6000Li = 11,
        APX6500Li = 12,
        APX3000 = 13,
        APX2500 = 14,
        APX4500 = 15,
        APX4000Li = 16,
        APX4500Li = 17,
        TXM2000 = 18,
        APX1000 = 19,
        APX1500 = 22,
        APX4000XH = 23,
        APX8000 = 24,
        APX8000XE = 26,
        APX8500 = 27,
        VERTEX = 28,
        APX8000H = 29,
        APX8000HXE = 30,
        ATS2500p = 31,
        APX1000i = 32,
        AMP8000 = 33,
        AMP6000 = 34
    }
}
