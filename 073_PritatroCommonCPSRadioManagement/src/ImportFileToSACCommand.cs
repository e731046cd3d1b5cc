/*
 * Imports SAC records from a CSV file for one system through ImportFileToGridCommandBase.
 * CanExecute requires a non-empty system Guid in the first parameter. ProcessParameters keeps the
 * system id and clones the site selection and site lists. GetImportBatchOp later hands those
 * copies, the current thread culture, the CSV file and the required header names to an
 * ImportSACRecordsBatchOp, so ProcessParameters must run first. The header lists state which
 * columns must appear and which are accepted.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Pritatro.CommonCPS.RadioManagement.Converters;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using System.Data;
using Pritatro.CommonCPS.Common.CommonUtility;
using BL.Core.Interface;
using System.Collections;
using Pritatro.CommonCPS.RadioManagement.ConfigManagement;
using Pritatro.CommonCPS.RadioManagement.ModelConvertor;
using Pritatro.CommonCPS.RadioManagement.BatchOp;
using Pritatro.CommonCPS.Common.CommonUtility.CSV;
using System.Threading;
using Pritatro.CommonCPS.RadioManagement.Command;
using System.Windows;
using Pritatro.CommonCPS.RadioManagement.InteractionHelper;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using System.Windows.Controls;

using Microsoft.Win32;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    public class ImportFileToSACCommand : ImportFileToGridCommandBase
    {
        //paras[0] is systemID(Nullable<Guid>), paras[1] is siteSelectionList(IEnumerable<PCRSACSiteSelection>), paras[2] is siteList( IEnumerable<PCRSACSelSite>)
        #region ICommand
        public override bool CanExecute(params object[] paras)
        {
            bool canExecute = base.CanExecute(paras);
            if (canExecute)
            {
                // A null or empty parameter array throws here rather than returning false.
                if (paras == null || paras.Count() < 1)
                {
                    throw new ArgumentException();
                }

                // The as cast yields a value only for a boxed Guid; any other type, such as a Guid
                // held as a string, becomes null and disables the command.
                Nullable<Guid> systemID = paras[0] as Nullable<Guid>;

                if (systemID == null || systemID == Guid.Empty)
                {
                    canExecute = false;
                }
            }

            return canExecute;
        }
        #endregion

        #region Protected override methods
        protected override void ProcessParameters(params object[] paras)
        {
            // Exactly three parameters, in this order: system id, site selection list, site list.
            // Any other count throws.
            if (paras == null || paras.Count() != 3)
            {
                throw new ArgumentException();
            }

            systemID = paras[0] as Nullable<Guid>;
            // Clone results are cast with as, so an entry whose clone is not of the expected type
            // becomes null in the copy; ToList materialises each copy once instead of re-cloning
            // on every enumeration.
            IEnumerable<PCRSACSiteSelection> selectionList = paras[1] as IEnumerable<PCRSACSiteSelection>;
            //copy a new list. We don't want to modify the original list, because the data is ref directly to the database.
            siteSelectionList = selectionList.Select(d => d.Clone() as PCRSACSiteSelection).ToList();
            IEnumerable<PCRSACSelSite> siteLst = paras[2] as IEnumerable<PCRSACSelSite>;
            //copy a new list. We don't want to modify the original list, because the data is ref directly to the database.
            siteList = siteLst.Select(d => d.Clone() as PCRSACSelSite).ToList();
        }

        protected override bool HasHeaderAliasRow()
        {
            return true;
        }

        protected override IEnumerable<string> GetRequiredHeadersList()
        {
            // Only DeviceType and DeviceID must be present, and this list, not the valid one, is
            // what the batch op receives.
            return new List<string>
            {        
                "DeviceType",
                "DeviceID",
            };
        }

        protected override IEnumerable<string> GetValidHeadersList()
        {
            // Accepted columns. SACSiteSelName, TelephoneGatewayName and RecordingSiteName carry
            // names rather than Guids, matching the headers the SAC export writes.
            return new List<string>
            {        
                "DeviceType",
                "SerialNumber",
                "PhysicalSerialNumber",
                "DeviceID",
                "EnabledOnSystem",
                "QueuePriority",
                "SACSiteSelName",
                "TelephoneGatewayName",
                "RecordingSiteName",
                "GroupDataCall",
                "IndividualDataCall",
                "GroupVoiceCall",
                "BroadcastVoiceCall",
                "IndividualVoiceCall",
                "ReceiveIndividualVoiceCall",
                "MultiSiteAllCall",
                "SiteAllCall",
                "TelephoneCall",
                "ReceiveTelephoneCall",
                "EmergencyCall",
                "RemoteMonitor",
                "ReceiveRemoteMonitor",
                "ShortDataCall",
                "CallAlert",
                "InitiateStunRevive",
                "ReceiveStunRevive",
                "VoiceInterruptTX",
                "RadioCheckTX",
                "StatusCall",
                "SystemAllCallTx",
                "KillRX",
                "KillTx",
                "UserDomainID",
            };
        }

        

        protected override AbstractBatchOp<string> GetImportBatchOp(CsvFile csvFile)
        {
            IEnumerable<string> headers = this.GetRequiredHeadersList();
            // The culture of the calling thread is captured here and travels with the batch op.
            ImportSACRecordsBatchOp batchOp = new ImportSACRecordsBatchOp(this.systemID, System.Threading.Thread.CurrentThread.CurrentCulture, csvFile, this.siteSelectionList, this.siteList, headers);
            batchOp.DataGridInfo = Interaction.GetDataGridInfoForSAC();
            return batchOp;
        }
        #endregion

        /// <summary>
        /// Set in ProcessParameters and read in GetImportBatchOp; they stay null until
        /// ProcessParameters runs.
        /// </summary>
        private Nullable<Guid> systemID = null;
        private IEnumerable<PCRSACSiteSelection> siteSelectionList = null;
        private IEnumerable<PCRSACSelSite> siteList = null;
    }
}
