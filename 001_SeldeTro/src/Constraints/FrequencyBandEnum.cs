namespace SeldeTro.Constraints
{
    /// <summary>
    /// Frequency bands of a Type II trunking system, as its frequency band list stores them
    /// </summary>
    public enum FrequencyBandEnum
    {
        VHF = 0,
        UHF1 = 1,
        UHF2 = 2,
        UHF800 = 3,
        UHF900 = 4,
    }
}
