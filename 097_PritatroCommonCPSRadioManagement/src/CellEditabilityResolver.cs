namespace Pritatro.CommonCPS.RadioManagement.PCRManageSystem
{
    using System.Diagnostics;
    using Pritatro.CommonCPS.RadioManagement.UIModels;
    using Pritatro.CommonCPS.UI.CellRangeFill;
    using Pritatro.CommonCPS.RadioManagement.Infrastructure;

    /// <summary>
    /// An implementation of ICellEditabilityResolver that determines whether 
    /// a cell is either editable or not in systems data grid.
    /// </summary>
    internal class CellEditabilityResolver : ICellEditabilityResolver
    {
        #region ICellEditabilityResolver Members

        /// <summary>
        /// Determines whether the cell is editable
        /// </summary>
        /// <param name="cell">the cell to check</param>
        /// <returns>True, if the given cell is editable</returns>
        public bool CanEdit(Infragistics.Windows.DataPresenter.Cell cell)
        {
            // A null cell throws, as the cell's record and field are read below.
            if (cell == null)
                throw new System.ArgumentNullException("cell");

            // The row's data item is expected to be a PCRManageSystem. The assert checks this in
            // debug builds only.
            var system = cell.Record.DataItem as PCRManageSystem;
            Debug.Assert(system != null);

            var readOnly = false;
            // Only DeviceID and RedundancyGroupId set readOnly to true. Every other field leaves
            // it false, and that flag is the value returned.
            switch (cell.Field.Name)
            {
                case "DeviceID":
                case "RedundancyGroupId":
                    readOnly = true;
                    break;
            }             

            return readOnly;
        }

        #endregion
    }
}
