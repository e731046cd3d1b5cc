/*
 * Decides, cell by cell, whether a converged device row in the grid may be edited. The cell's
 * record must wrap a DenaliUIDevice, and the cell's field name picks which of that device's
 * editability flags gives the answer. Comments is always editable. Any field name not listed is
 * read-only, so a new column stays locked until a case is added here.
 */
using System;
using Pritatro.CommonCPS.UI.CellRangeFill;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.Common;
using System.Diagnostics;
using Pritatro.CommonCPS.ResourceRepository;
using Infragistics.Windows.DataPresenter;
using Pritatro.CommonCPS.UI.CellRangeSelect;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;

namespace Pritatro.CommonCPS.RadioManagement.Radio
{
    public class ConvergedCellEditabilityResolver : ICellEditabilityResolver
    {
        #region ICellEditabilityResolver Members

        public bool CanEdit(Cell cell)
        {           
            // A null cell is rejected at once, before the record or field is read.
            if (cell == null)
            {
                throw new ArgumentNullException("cell");
            }

            DenaliUIDevice convergedUIDevice = cell.Record.DataItem as DenaliUIDevice;
            // The assert only checks in debug builds. The Comments and default cases return
            // without reading the device at all.
            Debug.Assert(convergedUIDevice != null);

            // Matching uses the exact, case-sensitive field name. For example, a field named
            // "serialnumber" falls to default and is reported as read-only.
            switch (cell.Field.Name)
            {
                case "SerialNumber":
                    return convergedUIDevice.IsSerialNumberEditable;
                case "RadioAlias":
                    return convergedUIDevice.IsRadioAliasEditable;
                case "OtarID":
                    return convergedUIDevice.IsOtarIDEditable;
                case "GroupName":
                    return convergedUIDevice.IsGroupNameEditable;
                case "ForeignIP":
                    return convergedUIDevice.IsForeignIPEditable;
                case "SubscriberIP":
                    return convergedUIDevice.IsSubscriberIPEditable;
                case "PeerIP":
                    return convergedUIDevice.IsPeerIPEditable;
                case "BluetoothDUNSubscriberIP":
                    return convergedUIDevice.IsBluetoothDUNSubscriberIPEditable;
                case "BluetoothFriendlyName":
                    return convergedUIDevice.IsBluetoothFriendlyNameEditable;
                case "BluetoothDUNPeerIP":
                    return convergedUIDevice.IsBluetoothDUNPeerIPEditable;
                case "UserName":
                    return convergedUIDevice.IsUserNameEditable;
                case "UserPIN":
                    return convergedUIDevice.IsUserPINEditable;
                case "UserLoginUnitID":
                    return convergedUIDevice.IsUserLoginUnitIDEditable;
                case "AskRequired":
                    return convergedUIDevice.IsAskRequiredEditable;           
                // Comments is editable whatever the device's state, so no flag is consulted.
                case "Comments":
                    return true;
                default:
                    return false;
            }
        }
    #endregion
  }
}
