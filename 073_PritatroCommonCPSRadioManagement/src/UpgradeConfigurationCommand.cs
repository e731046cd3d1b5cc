/*
 * Runs the database upgrade to the current data model version on a background worker and reports
 * progress and outcome through the DBUpgradeContext it returns at once. The worker gets upgrade
 * info for the context's pac and current version and starts the process, which returns how many
 * sets are affected. It then runs three stages in order: initializing nodes to the latest
 * structure, resolving sets per version and finalizing each top set. Finally it records the new
 * data model version. Rate is set to 40, 60, 90 and 100 after the stages, and DBUpgradeStatus and
 * DBUpgradeError carry the result.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.Server.EntityModel.GenericModel.DBNodeDataModels;
using RMCBLL;
using CommonUtility;
using System.Collections.Generic;
using System.Windows;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    internal class UpgradeConfigurationCommand : CommandBase
    {
        public override bool CanExecute(params object[] paras)
        {
            return true;
        }

        protected override object ExecuteCmd(params object[] paras)
        {
            // A null or empty argument array throws ArgumentNullException before any work starts.
            if (paras == null || paras.Count() <= 0)
            {
                throw new ArgumentNullException();
            }

            var context = paras[0] as DBUpgradeContext;
            BackgroundWorker bw = new BackgroundWorker();
            bw.DoWork += (sender, e) =>
            {
                try
                {
                    var upgradeinfo = RMCBLLFactory.Get_DBUpgradeOperations_SingleInstance().GetDBUpgradeInfo(context.DBUpgradeVersionInfo.pac, context.DBUpgradeVersionInfo.CurrentDataModelVersion);
                    // The returned impact count is the divisor for every later progress step.
                    context.ImpactSetCount = ServiceContainer.Instance.DBUpgradeService.InitialDBUpradeProcess(upgradeinfo);
                    InitDBNodeToLatestStruct(context);
                    context.Rate = 40;
                    RunDBUpgradeResolver(context, upgradeinfo);
                    context.Rate = 60;
                    FinalizDBUpgrade(context);
                    context.Rate = 90;
                    ServiceContainer.Instance.DBUpgradeService.SetCurrentDataModelVersion(DataModelVersionUtility.DataModelVersion);
                    context.Rate = 100;
                    context.DBUpgradeStatus = DBUpgradeStatus.Success;
                }
                catch (CommonException err)
                {
                    // A CommonException is caught here and turned into a Fail status with a
                    // message looked up by its code; other exceptions are not caught and reach
                    // RunWorkerCompleted as e.Error.
                    context.DBUpgradeStatus = DBUpgradeStatus.Fail;
                    context.DBUpgradeError = ResourceHelper.GetCommonErrorMessageByID(err.ErrorCode.ToString(), null);
                }
                finally
                {
                    // Any run that ended before the final Rate = 100 step, whether the error was
                    // caught or not, is forced to 100 and marked Fail.
                    if (context != null && context.Rate < 100)
                    {
                        context.Rate = 100;
                        context.DBUpgradeStatus = DBUpgradeStatus.Fail;
                    }
                }          
            };
 
            bw.RunWorkerCompleted += (sender, e) =>
            {
                if (e == null)
                {
                    return;
                }
                // Only errors that escaped DoWork reach this message mapping in
                // HandleSaveRunWorkerArgs.
                HandleSaveRunWorkerArgs(e, context);
                bw.Dispose();
            };
            bw.RunWorkerAsync();
            // Returned before the worker finishes; the caller follows Rate and DBUpgradeStatus on
            // this object.
            return context;
        }

        private void InitDBNodeToLatestStruct(DBUpgradeContext context)
        {
            // Nodes are fetched in batches of up to five and upgraded in parallel within a batch;
            // the loop stops only when the service returns an empty batch.
            var dbNodes = ServiceContainer.Instance.DBUpgradeService.GetNextInitDNodes(5);
            while (dbNodes.Count > 0)
            {
                Parallel.ForEach(dbNodes, node =>
                {
                    if (node != null)
                    {
                        var upgrdedNode = RMCBLLFactory.Get_DBUpgradeOperations_SingleInstance().InitDBNodeToLatestStruct(context.DBUpgradeVersionInfo.pac, node);
                        if (upgrdedNode != null)
                        {
                            ServiceContainer.Instance.DBUpgradeService.SaveDBNodeInitStructure(upgrdedNode);
                        }
                    }
                });
                // Each batch adds 40 / ImpactSetCount * 5; with 20 impacted sets that is 10 per
                // batch, so four batches add 40.
                context.Rate = context.Rate + (double)40 / context.ImpactSetCount * 5;
                dbNodes = ServiceContainer.Instance.DBUpgradeService.GetNextInitDNodes(5);
            }
        }

        private void RunDBUpgradeResolver(DBUpgradeContext context, DBUpgradeInfo upgradeinfo)
        {
            // Each version in the upgrade info is resolved in turn, and every set request within
            // it fetches its next node; a null node is skipped and adds no progress.
            foreach (var version in upgradeinfo.Versions)
            {
                IList<DBUpgradeResolverSetRequest> resolversetResults = RMCBLLFactory.Get_DBUpgradeOperations_SingleInstance().GetDBUpgradeResolverSetRequests(context.DBUpgradeVersionInfo.pac, version);
                foreach (var setResult in resolversetResults)
                {
                    var upgradesetnode = ServiceContainer.Instance.DBUpgradeService.GetNextResolvingDBNodes(setResult);
                    if (upgradesetnode != null)
                    {
                        var upgradeSetdata = RMCBLLFactory.Get_DBUpgradeOperations_SingleInstance().ResolveDBSet(context.DBUpgradeVersionInfo.pac, upgradesetnode);
                        if (upgradeSetdata != null)
                        {
                            ServiceContainer.Instance.DBUpgradeService.SaveDBResolverResult(upgradeSetdata);
                        }
                        // Each resolved node adds 20 / ImpactSetCount; with 10 impacted sets that
                        // is 2 per node.
                        context.Rate += (double)20 / context.ImpactSetCount;
                    }
                }
            }
        }

        private void FinalizDBUpgrade(DBUpgradeContext context)
        {
            var finalizeInfo = RMCBLLFactory.Get_DBUpgradeOperations_SingleInstance().GetDBUpgradeFinalizeInfo(context.DBUpgradeVersionInfo.pac, context.DBUpgradeVersionInfo.CurrentDataModelVersion);
            if(finalizeInfo != null && finalizeInfo.TopSets != null)
            {
                foreach (var topSet in finalizeInfo.TopSets)
                {
                     // Finalizing sets are taken per top set in batches of up to five and
                     // processed in parallel, and each result is saved through the server
                     // accessor.
                     var finalizeSets = ServiceContainer.Instance.DBUpgradeService.GetNextDBUpgradeFinalizingSets(topSet, 5);
                     while (finalizeSets != null && finalizeSets.Count > 0)
                     {
                        Parallel.ForEach(finalizeSets, dbNode =>
                        {
                            var saveSetData = RMCBLLFactory.Get_DBUpgradeOperations_SingleInstance().FinalizeDBUpgrade(context.DBUpgradeVersionInfo.pac, dbNode);
                            ServerAccessor.GetInstance(true).SaveUpgradeFinalizeSet(saveSetData);
                        });
                        finalizeSets = ServiceContainer.Instance.DBUpgradeService.GetNextDBUpgradeFinalizingSets(topSet, 5);
                        // Adds 30 / ImpactSetCount * 5 after each batch; with 15 impacted sets
                        // that is 10 points per batch.
                        context.Rate += (double)30/ context.ImpactSetCount * 5;
                     };
                }              
            }
        }

        private void HandleSaveRunWorkerArgs(RunWorkerCompletedEventArgs e, DBUpgradeContext context)
        {
            // A worker error is mapped only when Application.Current exists. A duplicate-name code
            // gets its own message, other CommonException codes are looked up by code, and any
            // other exception gets the generic error.
            if (e.Error != null && Application.Current != null)
            {
                context.DBUpgradeStatus = DBUpgradeStatus.Fail;
                var ex = e.Error as CommonException;
                if (ex != null)
                {
                    if (ex.ErrorCode == CommonErrorCode.DuplicateConfigurationName)
                    {
                        context.DBUpgradeError = Resources.SERVER_CONFIGURATION_NAME_DUPLICATE;
                    }
                    else
                    {
                        context.DBUpgradeError = ResourceHelper.GetCommonErrorMessageByID(ex.ErrorCode.ToString(), null);
                    }

                }
                else
                {
                    context.DBUpgradeError = Resources.GenericError;
                }
            }
        }
    }
}
