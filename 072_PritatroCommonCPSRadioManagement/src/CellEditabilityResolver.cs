using System;

using Infragistics.Windows.DataPresenter;

using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.UI.CellRangeFill;

namespace Pritatro.CommonCPS.RadioManagement.ASTROSystem
{
    /// <summary>
    /// Only the RadioID column can be edited, on rows whose system allows it.
    /// </summary>
    internal class CellEditabilityResolver : ICellEditabilityResolver
    {
        public bool CanEdit(Cell cell)
        {
            if (cell == null)
            {
                throw new ArgumentNullException("cell");
            }
            return cell.Field.Name == "RadioID" && ((AstroSystem)cell.Record.DataItem).IsRadioIDEditable;
        }
    }
}
