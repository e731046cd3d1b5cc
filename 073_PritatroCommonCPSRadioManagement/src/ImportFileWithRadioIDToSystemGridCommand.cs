using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using Pritatro.CommonCPS.Common.CommonUtility.CSV;
using Pritatro.CommonCPS.RadioManagement.BatchOp;
using Pritatro.CommonCPS.RadioManagement.Events;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Microsoft.Practices.ServiceLocation;
using Microsoft.Practices.Prism.Events;
using Pritatro.Common.CustomException;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    /// <summary>
    /// Imports radio IDs with system details from CSV into the group passed as the only parameter.
    /// </summary>
    public class ImportFileWithRadioIDToSystemGridCommand : ImportFileToGridCommandBase
    {
        Group group = null;
        public override bool CanExecute(params object[] paras)
        {
            // The parameters are not passed to the base check.
            return base.CanExecute();
        }
        /// <summary>
        /// Process parameters for the command.
        /// </summary>
        /// <param name="paras">The only argument should be the parent group.</param>
        protected override void ProcessParameters(params object[] paras)
        {
            if (paras == null || paras.Length != 1)
            {
                // Exactly one parameter, the parent group, is required.
                throw new ArgumentException("paras");
            }
            // A non-Group parameter leaves group null rather than throwing.
            group = paras[0] as Group;
        }

        /// <summary>
        /// Processes the raw CSV data before sending it to the batch operation to process.
        /// This does nothing by default.  This can only be overriden in derived command classes.
        /// </summary>
        /// <param name="csvFile"></param>
        protected override void PreprocessImportData(CsvFile csvFile)
        {
        }

        /// <summary>
        /// Whether the import CSV file has a header alias row
        /// </summary>
        /// <returns></returns>
        protected override bool HasHeaderAliasRow()
        {
            return true;
        }

        /// <summary>
        /// Gets the list of required headers
        /// </summary>
        protected override IEnumerable<string> GetRequiredHeadersList()
        {
            // Every row must identify the radio, its radio ID and the system by type, subtype and
            // ID.
            return new List<string>() { RadioProperties.SerialNumber, RadioProperties.RadioID, ASTROZoneProperties.SystemType, ASTROZoneProperties.SubSystemType, ASTROZoneProperties.SystemId };
        }

        /// <summary>
        /// Gets the list of valid headers
        /// </summary>
        protected override IEnumerable<string> GetValidHeadersList()
        {
            // Only these headers are accepted; SystemName, ConfigurationName and RadioAlias are
            // optional.
            return new List<string>() { 
                RadioProperties.SerialNumber, 
                RadioProperties.RadioID,
                RadioProperties.ConfigurationName,
                RadioProperties.RadioAlias,
                ASTROZoneProperties.SystemType,
                ASTROZoneProperties.SubSystemType,
                ASTROZoneProperties.SystemId,
                ASTROZoneProperties.SystemName
            };
        }

        /// <summary>
        /// Gets the ImportRadiosToGridBatchOp object
        /// </summary>
        /// <param name="csvFile"></param>
        /// <returns></returns>
        protected override AbstractBatchOp<string> GetImportBatchOp(CsvFile csvFile)
        {
            ImportCSVBatchOp result = null;
            // The constructor either returns an instance or throws, so the null check after it
            // never triggers.
            result = new ASTRORadioIDImportCSVBatchOp(group, Thread.CurrentThread.CurrentCulture, csvFile);
            if (result == null)
            {
                throw new CommonException(CommonErrorCode.InvalidInput, "op");
            }
            result.RunWorkerCompleted += OnBatchJobCompleted;
            // The grid info used is the ASTRO system grid's, not the radio grid's.
            result.DataGridInfo = Interaction.GetDataGridInfoForAstroSystem();
            return result;
        }

        private void OnBatchJobCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // To refresh ToTalRadios and ToTalTalkGroups in the group(General -> RadioInfo)
            var eventAggregator = ServiceLocator.Current.GetInstance<IEventAggregator>();
            // Group totals are refreshed after the radio ID import finishes.
            eventAggregator.GetEvent<RefreshGroupsTree>().Publish(null);
        }
    }
}
