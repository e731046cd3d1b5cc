namespace Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem
{
    public partial class StatusAlias
    {
        /// <summary>
        /// The status alias table's largest record count by system type: an ASTRO 25 system has
        /// the status numbers 1 to 16 (as the BL model's FNE status alias rule (010) bounds them).
        /// The tree gives no count for the 800 MHz ASTRO 25 system: -1 gives the table back its
        /// default maximum.
        /// </summary>
        public enum StatusAliasMax
        {
            MaxStatusAlias = 16,
            MaxStatusAliasViking = -1,
        }
    }
}
