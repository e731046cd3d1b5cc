namespace SeldeTro.Constraints
{
    /// <summary>
    /// Trunking system types, as the system type list stores them
    /// </summary>
    public enum SystemTypeEnum
    {
        /// <summary>
        /// Type II (SmartNet/SmartZone)
        /// </summary>
        IAmAWideAreaSmartZone = 2,

        /// <summary>
        /// ASTRO 25
        /// </summary>
        IAmAOneChanSystem = 3,
    }
}
