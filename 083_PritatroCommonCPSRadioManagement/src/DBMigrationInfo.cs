namespace Pritatro.CommonCPS.RadioManagement.Global
{
    /// <summary>
    /// Represents the migration information.
    /// </summary>
    public class DBMigrationInfo
    {
        /// <summary>
        /// Gets or sets the legacy db version.
        /// </summary>
        /// <value>
        /// The legacy db version.
        /// </value>
        public string LegacyDBVersion { get; set; }

        /// <summary>
        /// Gets or sets the current progress.
        /// </summary>
        /// <value>
        /// The current progress.
        /// </value>
        public MigrationProgress CurrentProgress { get; set; }
    }
}
