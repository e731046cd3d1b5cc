/*
 * Exports SAC grid records to a file through ExportGridToFileCommandBase, replacing three Guid
 * reference columns with readable names. CanExecute first defers to the base check, then blocks
 * export while any record has DuplicateDeviceID or EmptyPSN set. Initialize stores the site
 * selection list and the site list from its parameters. ConvertFieldValueForExport later resolves
 * ids against those fields, so Initialize has to run before any value is converted.
 * ConvertFieldNameToHeader renames the same three columns, so each header matches the content of
 * its cells.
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
    public class ExportSACToFileCommand : ExportGridToFileCommandBase<PCRManageSystemSACInfo>
    {
        //paras[0] is grid(PCRManageSystemSACInfo list), paras[1] is siteSelectionList, paras[2] is siteList
        //if any duplicate id record, export button disable
        #region ICommand

        public override bool CanExecute(params object[] paras)
        {

            //if any duplicate id record, export button disable
            bool canExecute = base.CanExecute(paras);

            // The record list is scanned only when the base check passes, and one flagged record
            // is enough to return false: 200 records with a single EmptyPSN entry disable export.
            if (canExecute)
            {
                IEnumerable<PCRManageSystemSACInfo> recordList = paras[0] as IEnumerable<PCRManageSystemSACInfo>;

                foreach (PCRManageSystemSACInfo record in recordList)
                {
                    if (record.DuplicateDeviceID || record.EmptyPSN)
                    {
                        return false;
                    }
                }

            }

            return canExecute;
        }
        #endregion

        /// <summary>
        /// Lookup tables set in Initialize and read only during value conversion; they hold the
        /// references passed in, not copies.
        /// </summary>
        private IEnumerable<PCRSACSiteSelection> siteSelectionList;
        private IEnumerable<PCRSACSelSite> siteList;

        protected override void Initialize(params object[] paras)
        {
            // Exactly three parameters are required and any other count throws; a parameter of the
            // wrong type becomes null through the as casts rather than failing here.
            if (paras == null || paras.Count() != 3)
            {
                throw new ArgumentException("ExportSAC requires 3 parameters.");
            }

            IEnumerable<PCRManageSystemSACInfo> recordList = paras[0] as IEnumerable<PCRManageSystemSACInfo>;
            siteSelectionList = paras[1] as IEnumerable<PCRSACSiteSelection>;
            siteList = paras[2] as IEnumerable<PCRSACSelSite>;
        }

        #region Protected override methods

        /// <summary>
        /// Get DataGridInfo for SAC
        /// </summary>
        protected override RMDataGridInfo GetDataGridInfo()
        {
            return Interaction.GetDataGridInfoForSAC();
        }

        /// <summary>
        /// ref Combobox need to convert to text. 
        /// </summary>
        protected override string ConvertFieldNameToHeader(string fieldName)
        {
            // Header and value conversion must agree: each Guid column renamed here is also turned
            // into a name by ConvertFieldValueForExport, and all other headers come from the base.
            switch (fieldName)
            {
                case "TelephoneGatewayUuid":
                    return "TelephoneGatewayName";
                case "RecordingSiteUuid":
                    return "RecordingSiteName";
                case "SACSiteSelUuid":
                    return "SACSiteSelName";
            }
            return base.ConvertFieldNameToHeader(fieldName);
        }

        protected override string ConvertFieldValueForExport(string fieldName, object value,
PCRManageSystemSACInfo record)
        {
            switch (fieldName)
            {
                case "TelephoneGatewayUuid":
                case "RecordingSiteUuid":
                    {
                        // value must be null or a boxed Guid, otherwise the unboxing cast throws;
                        // null and Guid.Empty both export as an empty cell.
                        Guid? itemID = (Guid?)value;
                        if (itemID == null || itemID == Guid.Empty) return string.Empty;

                        // Gateway ids and recording site ids are both resolved against siteList.
                        // Null entries are skipped so s.ID cannot throw, the first matching ID
                        // wins, and an unknown id exports as empty. Example: id X, with a site
                        // whose ID is X and whose SiteAlias is "North", exports "North".
                        IEnumerable<PCRSACSelSite> selectList = siteList.Where(s => s != null);
                        PCRSACSelSite siteSelection = selectList.FirstOrDefault(s => s.ID == itemID);

                        if (siteSelection != null)
                        {
                            return siteSelection.SiteAlias;
                        }
                    }
                    return string.Empty;
                case "SACSiteSelUuid":
                    {
                        Guid? itemID = (Guid?)value;
                        if (itemID == null || itemID == Guid.Empty) return string.Empty;

                        // Same lookup, but against siteSelectionList, exporting SiteSelName
                        // instead of an alias.
                        IEnumerable<PCRSACSiteSelection> selectList = siteSelectionList.Where(s => s != null);
                        PCRSACSiteSelection siteSelection = selectList.FirstOrDefault(s => s.ID == itemID);

                        if (siteSelection != null)
                        {
                            return siteSelection.SiteSelName;
                        }
                    }
                    return string.Empty;
            }
            return base.ConvertFieldValueForExport(fieldName, value, record);
        }
        #endregion
    }
}
