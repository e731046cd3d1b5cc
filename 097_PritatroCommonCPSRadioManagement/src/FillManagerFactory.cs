/*
 * Builds a CellRangeFillManager for the systems grid. Sorting comes from a GridSorting over
 * PCRManageSystem rows, and undo steps are created as SetSystemValueTask. Only the DeviceID column
 * gets a value constraint, a setter and fill behaviours. Cell writes go through a
 * CommandCellValueSetter that pairs the grid's edit-mode start and end commands with a
 * CellEditabilityResolver. The manager is returned only after ProcessFieldLayout has seen the
 * grid's default field layout. If any step throws, the half-built manager is disposed and the
 * exception is rethrown.
 */
namespace Pritatro.CommonCPS.RadioManagement.PCRManageSystem
{
    using System.Diagnostics;
    using System.Windows.Input;
    using Infragistics.Windows.DataPresenter;
    using Pritatro.CommonCPS.RadioManagement.Controls;
    using Pritatro.CommonCPS.RadioManagement.Infrastructure;
    using Pritatro.CommonCPS.ResourceRepository;
    using Pritatro.CommonCPS.RadioManagement.UIModels;
    using Pritatro.CommonCPS.UI.CellRangeFill;
    using Pritatro.CommonCPS.UI.CellRangeFill.Constraints;

    /// <summary>
    /// The factory class that creates a Pritatro.CommonCPS.UI.CellRangeFill.CellRangeFillManager for the given data grid.
    /// </summary>
    internal static class FillManagerFactory
    {       
        ///<summary>
        /// Creates a <see cref="Pritatro.CommonCPS.UI.CellRangeFill.CellRangeFillManager"/> instance for the given <see cref="Infragistics.Windows.DataPresenter.XamDataGrid">data grid</see>.
        ///</summary>
        ///<param name="dgrSystems">The data grid that the fill operations should be bound to</param>
        ///<returns>A <see cref="Pritatro.CommonCPS.UI.CellRangeFill.CellRangeFillManager"/> instance bound to the given <see cref="Infragistics.Windows.DataPresenter.XamDataGrid">data grid</see></returns>
        public static CellRangeFillManager CreateFillManager(RMDataGrid dgrSystems)
        {
            var sorting = new GridSorting<PCRManageSystem>(dgrSystems);
            
            var effectiveFillManager = new CellRangeFillManager(sorting, typeof(SetSystemValueTask), new PostFillActionResolver());

            try
            {
                // The edit-mode commands are read from attached properties on the grid, so those
                // must be set before this call. The asserts check this only in debug builds.
                ICommand starting = DataGridEditModeStarted.GetCommand(dgrSystems);
                Debug.Assert(starting != null);
                
                ICommand ending = DataGridEditModeEnding.GetCommand(dgrSystems);
                Debug.Assert(ending != null);

                
                ICellEditabilityResolver resolver = new CellEditabilityResolver();
                ICellValueSetter setter = new CommandCellValueSetter(starting, ending, resolver);
                ICellRangeFiller cellRangeCopyFiller = new CellRangeCopyFiller(Resources.RMC_FillOperation_CopyCells);
                ICellRangeFiller FillInt32Series = new Int32CellRangeSeriesFiller(Resources.RMC_FillOperation_FillSeries, false);

                // Field names are read from the first field layout. A missing DeviceID field ends
                // in an exception that reaches the catch below.
                var fields = dgrSystems.FieldLayouts[0].Fields;

                // Validation constraint bindings for Field #DeviceID
                string fieldName = fields["DeviceID"].Name;
                // Filled DeviceID values are limited to the range 0 to 16777211.
                Int32CellValueRangeConstraint constraint = new Int32CellValueRangeConstraint(0, 16777211);
                effectiveFillManager.CellValueConstraintBindings.Add(new CellValueConstraintBinding(fieldName, constraint));

                // Cell Setter bindings for Field #DeviceID
                effectiveFillManager.CellValueSetterBindings.Add(new CellValueSetterBinding(fieldName, setter));
                // A series filler and a copy filler are both bound for mouse and for keyboard
                // input, and each filler instance is shared across the two input types.
                effectiveFillManager.CellRangeFillerBindings.Add(new CellRangeFillerBinding(fieldName, InputType.Mouse, FillInt32Series));
                effectiveFillManager.CellRangeFillerBindings.Add(new CellRangeFillerBinding(fieldName, InputType.Keyboard, FillInt32Series));
                effectiveFillManager.CellRangeFillerBindings.Add(new CellRangeFillerBinding(fieldName, InputType.Mouse, cellRangeCopyFiller));
                effectiveFillManager.CellRangeFillerBindings.Add(new CellRangeFillerBinding(fieldName, InputType.Keyboard, cellRangeCopyFiller));

                effectiveFillManager.ProcessFieldLayout(dgrSystems.DefaultFieldLayout);

                return effectiveFillManager;
            }
            catch
            {
                // Disposing before rethrowing releases the manager, which the caller never
                // receives when construction fails.
                effectiveFillManager.Dispose();
                throw;
            }
        }
    }
}
