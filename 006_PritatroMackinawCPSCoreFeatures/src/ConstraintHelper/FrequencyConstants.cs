namespace Pritatro.MackinawCPS.CoreFeatures
{
    /// <summary>
    /// Units of the frequency rules
    /// </summary>
    public static class FrequencyConstants
    {
        /// <summary>
        /// Factor from a frequency field's value to Hz. The fields hold 5 Hz units (a failsoft
        /// default of 170202500 is 851.0125 MHz, as 010's FrequencyConvertBack gives it), and
        /// the rules' channel steps are Hz (6250, 12500).
        /// </summary>
        public const int ConvertHzToCp = 5;
    }
}
