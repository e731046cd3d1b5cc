using System;
using Infragistics.Windows.DataPresenter;
using Pritatro.CommonCPS.UI.CellRangeFill;

namespace Pritatro.CommonCPS.RadioManagement.PCRSystem
{
    /// <summary>
    /// Only the DeviceID column, the one the fill manager binds a value setter to, is editable.
    /// </summary>
    internal class CellEditabilityResolver : ICellEditabilityResolver
    {
        public bool CanEdit(Cell cell)
        {
            if (cell == null)
            {
                throw new ArgumentNullException("cell");
            }
            return cell.Field.Name == "DeviceID";
        }
    }
}
