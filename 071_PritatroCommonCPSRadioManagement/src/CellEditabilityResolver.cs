/*
 * Decides which grid cells may be edited. A cell is editable only in the OtarID field, and only
 * when the row's profile reports its OTAR ID as editable. A null cell throws.
 */
using System;

using Infragistics.Windows.DataPresenter;

using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.UI.CellRangeFill;

namespace Pritatro.CommonCPS.RadioManagement.ASTROOtarProfile
{
    public class CellEditabilityResolver : ICellEditabilityResolver
    {
        public bool CanEdit(Cell cell)
        {
            if (cell == null)
            {
                throw new ArgumentNullException("cell");
            }
            if (cell.Field.Name == "OtarID")
            {
                var otarProfile = cell.Record.DataItem as UIModels.ASTROOtarProfile;
                return otarProfile.IsOtarIDEditable;
            }
            else
            {
                // Every field other than OtarID is read-only.
                return false;
            }
        }
    }
}
