/*
 * Imports configuration files through a batch operation driven by an ImportConfigurationContext.
 * CanExecute requires exactly one context with a non-blank suffix for new sets of at most ten
 * characters and a non-empty file list. ExecuteCmd then passes that file list and suffix to the
 * batch operation.
 */
using System;
using System.Windows;
using Microsoft.Practices.ServiceLocation;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.InteractionHelper;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.RadioManagement.ConfigManagement;
using Pritatro.CommonCPS.RadioManagement.BatchOp;
using Pritatro.CommonCPS.RadioManagement.SharedServices;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    class ImportConfigurationCommand : CommandBase
    {
        public override bool CanExecute(params object[] paras)
        {
            if (paras == null || paras.Length != 1 || !(paras[0] is ImportConfigurationContext))
            {
                return false;
            }
            else
            {
                ImportConfigurationContext context = paras[0] as ImportConfigurationContext;
                if (string.IsNullOrWhiteSpace(context.NewSetSuffix))
                {
                    return false;
                }
                // A suffix of 10 characters is accepted; one of 11 characters is rejected.
                if (context.NewSetSuffix.Length > 10)
                {
                    return false;
                }
                if (context.ImportFiles.Count == 0)
                {
                    return false;
                }

                return true;
            }
        }

        protected override object ExecuteCmd(params Object[] paras)
        {
            var context = paras[0] as ImportConfigurationContext;
            //Batch op
            var batchOp = new ImportConfigurationBatchOp(context.ImportFiles, context.NewSetSuffix);

            // Execution goes through the base class's batch handling, and the command itself
            // returns null.
            ExecuteBatchOp(batchOp);

            return null;
        }
    }
}
