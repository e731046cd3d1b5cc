/*
 * Runs the radio and common resource database migration for the context passed as the first
 * argument. It returns that same context, with any service error recorded in it rather than
 * thrown.
 */
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using System;
using System.Linq;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using ServiceContainer_Client = Pritatro.CommonCPS.RadioManagement.SharedServices.ServiceContainer;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    internal class MigrateRadioAndCommonResourceCommand : CommandBase
    {
        public override bool CanExecute(params object[] paras)
        {
            return true;
        }

        protected override object ExecuteCmd(params object[] paras)
        {
            if (paras == null || paras.Count() <= 0) { throw new ArgumentNullException(); }
            var dbMigrationContext = paras[0] as DBMigrationContext;
            try
            {
                // The first argument is passed as null; the context only supplies whether history
                // PBA data should be migrated.
                ServiceContainer_Client.Instance.DbMigrationService.MigrateRadioAndCommonResource(null, dbMigrationContext.NeedMigrateHistoryPBA);
            }
            catch (CommonException ex)
            {
                // Callers read MigrationError on the returned context. Only CommonException is
                // turned into a message here; other exceptions propagate.
                dbMigrationContext.MigrationError = ResourceHelper.GetCommonErrorMessageByID(ex.ErrorCode.ToString());
            }
            return dbMigrationContext;
        }
    }
}
