using System;

using Infragistics.Windows.DataPresenter;

using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.UI.CellRangeFill;

namespace Pritatro.CommonCPS.RadioManagement.ASTRODataProfile
{
    /// <summary>
    /// Only the data profile's IP columns can be edited, each on rows whose profile allows it.
    /// </summary>
    internal class CellEditabilityResolver : ICellEditabilityResolver
    {
        public bool CanEdit(Cell cell)
        {
            if (cell == null)
            {
                throw new ArgumentNullException("cell");
            }
            var dataProfile = (AstroDataProfile)cell.Record.DataItem;
            switch (cell.Field.Name)
            {
                case "SubscriberIP":
                    return dataProfile.IsSubscriberIPEditable;
                case "PeerIP":
                    return dataProfile.IsPeerIPEditable;
                case "BluetoothDUNSubscriberIP":
                    return dataProfile.IsBluetoothDUNSubscriberIPEditable;
                case "BluetoothDUNPeerIP":
                    return dataProfile.IsBluetoothDUNPeerIPEditable;
                case "AirInterfaceIP":
                    return dataProfile.IsAirInterfaceIPEditable;
                default:
                    return false;
            }
        }
    }
}
