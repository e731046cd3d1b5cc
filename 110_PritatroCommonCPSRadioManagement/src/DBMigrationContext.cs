namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// The context of the database migration dialog.
    /// </summary>
    public partial class DBMigrationContext : ContextBase
    {
        private bool canShowRMC;

        /// <summary>
        /// Set by the dialog when the database is ready and Radio Management may be shown; false
        /// until then, so a declined or failed migration keeps it hidden.
        /// </summary>
        public bool CanShowRMC
        {
            get { return this.canShowRMC; }
            set
            {
                if (value != this.canShowRMC)
                {
                    this.canShowRMC = value;
                    RaisePropertyChanged(() => this.CanShowRMC);
                }
            }
        }

        /// <summary>
        /// Whether the migration also carries over the radios' historical PBAs.
        /// </summary>
        public bool NeedMigrateHistoryPBA { get; set; }
    }
}
