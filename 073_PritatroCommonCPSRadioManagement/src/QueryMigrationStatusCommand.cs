/*
 * Fetches the database migration record from the shared migration service. The arguments are
 * ignored, and CanExecute allows the command unconditionally.
 */
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using ServiceContainer_Client = Pritatro.CommonCPS.RadioManagement.SharedServices.ServiceContainer;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    class QueryMigrationStatusCommand : CommandBase
    {
        public override bool CanExecute(params object[] paras)
        {
            return true;
        }

        protected override object ExecuteCmd(params object[] paras)
        {
            return ServiceContainer_Client.Instance.DbMigrationService.GetDBMigrationRecord();
        }
    }
}
