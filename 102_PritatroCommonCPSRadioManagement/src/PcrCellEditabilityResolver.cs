using System;

using Pritatro.CommonCPS.UI.CellRangeFill;

using Pritatro.CommonCPS.RadioManagement.UIModels;
using Infragistics.Windows.DataPresenter;
using System.Diagnostics;

namespace Pritatro.CommonCPS.RadioManagement.Radio
{
    /// <summary>
    /// The cell editability solver for PCR radio type device.
    /// </summary>
    class PcrCellEditabilityResolver : ICellEditabilityResolver
    {
        #region ICellEditabilityResolver Members

        /// <summary>
        /// To determine whether can edit a particular cell
        /// </summary>
        /// <param name="cell">The cell need to be verified whether can be edit</param>
        /// <returns>return true if the cell can be edit, false for not</returns>
        public bool CanEdit(Cell cell)
        {
            // Rejects a null cell up front rather than failing later on cell.Record.
            if (cell == null)
            {
                throw new ArgumentNullException("cell");
            }

            // Only PCRRadio rows are expected; a different data item leaves pcrRadio null.
            PCRRadio pcrRadio = cell.Record.DataItem as PCRRadio;
            Debug.Assert(pcrRadio != null);

            switch (cell.Field.Name)
            {
                case "SerialNumber":
                    return pcrRadio.IsSerialNumberEditable;

                case "RadioAlias":
                    return pcrRadio.IsRadioAliasEditable;

                case "GroupName":
                    return pcrRadio.IsGroupNameEditable;

                // The SubscriberIP column is governed by the radio IP flag, not a
                // subscriber-specific one.
                case "SubscriberIP":
                    return pcrRadio.IsRadioIPEditable;
                    
                case "RadioId":
                    return pcrRadio.IsRadioIDEditable;

                case "CAI":
                    return pcrRadio.IsCAIEditable;

                case "Comments":
                    return true;

                // Columns without a case here are never editable for PCR radios.
                default:
                    return false;
            }
        }

        #endregion
    }
}
