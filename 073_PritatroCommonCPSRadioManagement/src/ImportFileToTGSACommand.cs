/*
 * Imports TGSA records from a CSV file for one system through ImportFileToGridCommandBase.
 * CanExecute disables the command unless the first parameter is a non-empty Guid.
 * ProcessParameters takes the system id and clones the site selection list. GetImportBatchOp then
 * passes both, together with the current thread culture and the CSV file, to an
 * ImportTGSARecordsBatchOp.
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
using System.Windows.Controls;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Microsoft.Win32;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    public class ImportFileToTGSACommand : ImportFileToGridCommandBase
    {
        //paras[0] is systemID(Nullable<Guid>), paras[1] is siteSelectionList(IEnumerable<PCRTGSASiteSelection>)
        #region ICommand
        public override bool CanExecute(params object[] paras)
        {
            bool canExecute = base.CanExecute(paras);
            if (canExecute)
            {
                // A null or empty parameter array throws rather than returning false; a first
                // parameter that is not a boxed Guid becomes null and returns false.
                if (paras == null || paras.Count() < 1)
                {
                    throw new ArgumentException();
                }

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
            // Exactly two parameters are required. The list is cloned entry by entry, and an entry
            // whose clone is not a PCRTGSASiteSelection becomes null.
            if (paras == null || paras.Count() != 2)
            {
                throw new ArgumentException();
            }

            systemID = paras[0] as Nullable<Guid>;
            IEnumerable<PCRTGSASiteSelection> selectionList = paras[1] as IEnumerable<PCRTGSASiteSelection>;
            //copy a new list. We don't want to modify the original list, because the data is ref directly to the database.
            siteSelectionList = selectionList.Select(d => d.Clone() as PCRTGSASiteSelection).ToList();
        }
       
        protected override bool HasHeaderAliasRow()
        {
            return true;
        }

        protected override IEnumerable<string> GetRequiredHeadersList()
        {
            // TalkGroupID is the only required column.
            return new List<string>
            {        
                "TalkGroupID",
            };
        }

        protected override IEnumerable<string> GetValidHeadersList()
        {
            // QueuePriority and TGSASiteSelName are optional; TGSASiteSelName matches the header
            // the TGSA export writes.
            return new List<string>
            {        
                "TalkGroupID",
                "QueuePriority",
                "TGSASiteSelName",
            };
        }



        protected override AbstractBatchOp<string> GetImportBatchOp(CsvFile csvFile)
        {
            // Unlike the SAC import, no header list is passed to this batch op.
            ImportTGSARecordsBatchOp batchOp = new ImportTGSARecordsBatchOp(this.systemID, System.Threading.Thread.CurrentThread.CurrentCulture, csvFile, this.siteSelectionList);
            batchOp.DataGridInfo = Interaction.GetDataGridInfoForSAC();
            return batchOp;
        }
        #endregion

        /// <summary>
        /// Set by ProcessParameters and read by GetImportBatchOp; both are null until
        /// ProcessParameters runs.
        /// </summary>
        private Nullable<Guid> systemID = null;
        private IEnumerable<PCRTGSASiteSelection> siteSelectionList = null;
    
    }
}
