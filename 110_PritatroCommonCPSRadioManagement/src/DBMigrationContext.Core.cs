namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    public partial class DBMigrationContext
    {
        /// <summary>
        /// The server's connection faulted while the migration dialog was open (the bootstrapper,
        /// Core, subscribes it): the migration has failed, so Radio Management stays hidden.
        /// </summary>
        public void OnServerConnectionFaulted()
        {
            CanShowRMC = false;
        }
    }
}
