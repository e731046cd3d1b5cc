/*
 * Command that fetches the database size summary from the shared server accessor. It is enabled
 * only while RuntimeInfo reports a connection, and execution returns the accessor's result
 * unchanged.
 */
using Pritatro.CommonCPS.RadioManagement.Global;
using Stock = Pritatro.CommonCPS.RadioManagement.SharedServices.ServerAccessor;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    internal class GetDatabaseSizeSummaryCommand : CommandBase
    {
        /// <summary>
        /// whether this command can be executed now.
        /// </summary>
        /// <returns></returns>
        public override bool CanExecute(params object[] paras)
        {
            if (!RuntimeInfo.IsConnected)
            {
                return false;
            }
            return true;
        }

        protected override object ExecuteCmd(params object[] paras)
        {
            // The accessor is obtained with GetInstance(true, false).
            return Stock.GetInstance(true, false).GetDatabaseSizeSummary();
        }

        
    }
}
