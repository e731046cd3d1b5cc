/*
 * Decides whether a grid cell in the Astro radio table may be edited. It reads the field name of
 * the cell and returns the matching per-field editability flag from the row's ASTRORadio data
 * item. TemplateName is never editable, Comments is always editable, and any field name not listed
 * is read-only.
 */
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.UI.CellRangeFill;
using Infragistics.Windows.DataPresenter;
using System;

namespace Pritatro.CommonCPS.RadioManagement.Radio
{
    /// <summary>
    /// This is a ICellEditabilityResolver implementation for radio.
    /// </summary>
    public class AstroCellEditabilityResolver : ICellEditabilityResolver
    {
        #region Construct

        /// <summary>
        /// Creates an instance of CellEditabilityResolver.
        /// </summary>
        public AstroCellEditabilityResolver()
        {
        }

        #endregion Construct

        #region Methods

        /// <summary>
        /// This method determines if a cell is editable or not.
        /// </summary>
        /// <param name="cell">The cell to be determined.</param>
        /// <returns>If the cell is editable true, else false.</returns>
        public bool CanEdit(Cell cell)
        {
            if (cell == null)
            {
                // A null cell is rejected at once, before any record or field is read.
                throw new ArgumentNullException(nameof(cell));
            }

            ASTRORadio dvc;
            // The row's data item is cast with "as", so the per-field flags below are read from
            // this ASTRORadio instance.
            dvc = cell.Record.DataItem as ASTRORadio;

            // Matching is by exact, case-sensitive field name. For example, a cell in the "OtarID"
            // column returns dvc.IsOtarIDEditable.
            switch (cell.Field.Name)
            {
                case "SerialNumber":
                    return dvc.IsSerialNumberEditable;

                case "RadioAlias":
                    return dvc.IsRadioAliasEditable;

                case "TemplateName":
                    // Template names are fixed in this grid, whatever the state of the radio.
                    return false;

                case "OtarID":
                    return dvc.IsOtarIDEditable;

                case "GroupName":
                    return dvc.IsGroupNameEditable;

                case "ForeignIP":
                    return dvc.IsForeignIPEditable;

                case "SubscriberIP":
                    return dvc.IsSubscriberIPEditable;

                case "PeerIP":
                    return dvc.IsPeerIPEditable;

                case "BluetoothDUNSubscriberIP":
                    return dvc.IsBluetoothDUNSubscriberIPEditable;

                case "BluetoothFriendlyName":
                    return dvc.IsBluetoothFriendlyNameEditable;

                case "BluetoothDUNPeerIP":
                    return dvc.IsBluetoothDUNPeerIPEditable;

                case "UserName":
                    return dvc.IsUserNameEditable;

                case "UserPIN":
                    return dvc.IsUserPINEditable;

                case "UserLoginUnitID":
                    return dvc.IsUserLoginUnitIDEditable;

                case "AskRequired":
                    return dvc.IsAskRequiredEditable;

                case "VRID":
                    return dvc.IsVRIDEditable;

                case "Comments":
                    // Comments stay editable for every radio, without consulting the data item.
                    return true;

                // Unknown or new columns default to read-only until a case is added here.
                default: return false;
            }
        }

        #endregion Methods
    }
}
