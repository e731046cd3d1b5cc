/*
 * Answers editability for each cell of rows whose data item is a PBBUIDevice, going by the cell's
 * field name. The group name defers to the device's own flag, while Comments needs no check.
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
    /// <summary>
    /// Editability for TELTERA rows, where only the group name and comments can ever be edited.
    /// </summary>
    public class TELTERACellEditabilityResolver : ICellEditabilityResolver
    {
        #region ICellEditabilityResolver Members

        public bool CanEdit(Cell cell)
        {           
            if (cell == null)
            {
                throw new ArgumentNullException("cell");
            }

            PBBUIDevice _TELTERADevice = cell.Record.DataItem as PBBUIDevice;
            Debug.Assert(_TELTERADevice != null);

            // Field names match exactly and are case-sensitive. For example, RadioAlias, which is
            // editable for converged rows, lands in default here and returns false.
            switch (cell.Field.Name)
            {
                case "GroupName":
                    return _TELTERADevice.IsGroupNameEditable;
                case "Comments":
                    return true;
                // All other TELTERA columns stay read-only.
                default:
                    return false;
            }
        }

      #endregion
    }
}
