/*
 * Exports TGSA grid records to a file through ExportGridToFileCommandBase, writing the
 * TGSASiteSelUuid column as a site selection name under a TGSASiteSelName header. CanExecute adds
 * a veto to the base check whenever any record has DuplicateDeviceID set. Initialize takes exactly
 * two parameters and keeps the site selection list for the value conversion to read, so it must
 * run before any conversion.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.ConfigManagement;
using System.Data;
using Pritatro.CommonCPS.Common.CommonUtility;
using BL.Core.Interface;
using Pritatro.CommonCPS.RadioManagement.InteractionHelper;
using System.Windows;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.Common.CommonUtility.CSV;
using System.Windows.Controls;
using Microsoft.Win32;
using Pritatro.CommonCPS.RadioManagement.BatchOp;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    public class ExportTGSAToFileCommand : ExportGridToFileCommandBase<PCRManageSystemTGSAInfo>
    {
        //paras[0] is grid(PCRManageSystemTGSAInfo list), paras[1] is siteSelectionList
        //if any duplicate id record, export button disable
        #region ICommand

        public override bool CanExecute(params object[] paras)
        {

            //if any duplicate id record, export button disable
            bool canExecute = base.CanExecute(paras);

            // Scanned only after the base check passes; a single duplicate among the records
            // returns false.
            if (canExecute)
            {
                IEnumerable<PCRManageSystemTGSAInfo> recordList = paras[0] as IEnumerable<PCRManageSystemTGSAInfo>;

                foreach (PCRManageSystemTGSAInfo record in recordList)
                {
                    if (record.DuplicateDeviceID)
                    {
                        return false;
                    }
                }

            }

            return canExecute;
        }
        #endregion

        /// <summary>
        /// Site selection lookup table, set by Initialize and read in ConvertFieldValueForExport; a
        /// parameter of the wrong type leaves it null.
        /// </summary>
        private IEnumerable<PCRTGSASiteSelection> siteSelectionList;

        protected override void Initialize(params object[] paras)
        {
            // Any parameter count other than two throws ArgumentException.
            if (paras == null || paras.Count() != 2)
            {
                throw new ArgumentException("ExportTGSA requires 2 parameters.");
            }

            IEnumerable<PCRManageSystemTGSAInfo> recordList = paras[0] as IEnumerable<PCRManageSystemTGSAInfo>;
            siteSelectionList = paras[1] as IEnumerable<PCRTGSASiteSelection>;
        }

        #region Protected override methods

        /// <summary>
        /// Get DataGridInfo for TGSA
        /// </summary>
        protected override RMDataGridInfo GetDataGridInfo()
        {
            return Interaction.GetDataGridInfoForTGSA();
        }

        /// <summary>
        /// ref Combobox need to convert to text. 
        /// </summary>
        protected override string ConvertFieldNameToHeader(string fieldName)
        {
            // Renamed because the value conversion below turns the Guid into a selection name.
            switch (fieldName)
            {
                case "TGSASiteSelUuid":
                    return "TGSASiteSelName";
            }
            return base.ConvertFieldNameToHeader(fieldName);
        }

        protected override string ConvertFieldValueForExport(string fieldName, object value,
PCRManageSystemTGSAInfo record)
        {
            switch (fieldName)
            {
                case "TGSASiteSelUuid":
                    {
                        // value must be null or a boxed Guid, and null and Guid.Empty export as
                        // empty. Otherwise the first non-null selection with a matching ID
                        // supplies SiteSelName: id Y with SiteSelName "Zone A" exports "Zone A".
                        // No match also exports as empty.
                        Guid? itemID = (Guid?)value;
                        if (itemID == null || itemID == Guid.Empty) return string.Empty;

                        IEnumerable<PCRTGSASiteSelection> selectList = siteSelectionList.Where(s => s != null);
                        PCRTGSASiteSelection siteSelection = selectList.FirstOrDefault(s => s.ID == itemID);

                        if (siteSelection != null)
                        {
                            return siteSelection.SiteSelName;
                        }
                    }
                    return string.Empty;
            }
            // Fields other than TGSASiteSelUuid use the base conversion.
            return base.ConvertFieldValueForExport(fieldName, value, record);
        }
        #endregion
    }
}
