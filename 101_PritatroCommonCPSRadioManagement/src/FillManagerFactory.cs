/*
 * Builds a fill manager for the systems grid that fills ranges of DeviceID cells by copying or by
 * an integer series. Cell values are set through a setter built from the grid's edit-mode-started
 * and edit-mode-ending commands, and are bounded by a range constraint. All bindings are added
 * before the default field layout is processed. If any step throws, the manager is disposed and
 * the exception rethrown, so the caller only receives a fully configured manager.
 */
using Infragistics.Windows.DataPresenter;
using Pritatro.CommonCPS.UI.CellRangeFill;
using Pritatro.CommonCPS.UI.CellRangeFill.Constraints;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.RadioManagement.Controls;
using System.Windows.Input;
using System.Diagnostics;

namespace Pritatro.CommonCPS.RadioManagement.PCRSystem
{
    static class FillManagerFactory
    {
        /// <summary>
        /// The caller owns the returned manager and its disposal. The grid must have a first field
        /// layout with a DeviceID field, or the lookup fails and the catch block runs.
        /// </summary>
        public static CellRangeFillManager CreateFillManager(RMDataGrid dgrSystems)
        {
            var fillManager =
                new CellRangeFillManager(
                    new GridSorting<UIModels.PCRSystem>(dgrSystems),
                    typeof(SetSystemValueTask),
                    new PostFillActionResolver());
            try
            {
                var cmdEditModeStarted = DataGridEditModeStarted.GetCommand(dgrSystems);
                // Debug.Assert checks only in debug builds, so in release a null command reaches
                // CommandCellValueSetter unchecked.
                Debug.Assert(cmdEditModeStarted != null);
                var cmdEditModeEnding = DataGridEditModeEnding.GetCommand(dgrSystems);
                Debug.Assert(cmdEditModeEnding != null);

                var cellEditabilityResolver = new CellEditabilityResolver();
                var cellValueSetter =
                    new CommandCellValueSetter(cmdEditModeStarted, cmdEditModeEnding, cellEditabilityResolver);
                var spaceFiller =
                    new CellRangeCopyFiller(Resources.RMC_FillOperation_CopyCells);
                var seriesFiller =
                    new Int32CellRangeSeriesFiller(Resources.RMC_FillOperation_FillSeries, false);

                //Config for System
                var fields = dgrSystems.FieldLayouts[0].Fields;
                // The bindings key on the field's name, read from the first layout's DeviceID
                // field.
                var IDfld = fields["DeviceID"].Name;
                // DeviceID values are bounded to between 0 and 16777211.
                fillManager.CellValueConstraintBindings.Add(new CellValueConstraintBinding(IDfld,
                                                                                           new Int32CellValueRangeConstraint
                                                                                               (0, 16777211)));

                fillManager.CellValueSetterBindings.Add(new CellValueSetterBinding(IDfld,
                                                                                   cellValueSetter));

                // Mouse and keyboard input each get both the series filler and the copy filler, so
                // four bindings are added, in this order.
                fillManager.CellRangeFillerBindings.Add(new CellRangeFillerBinding(IDfld, InputType.Mouse,
                                                                                   seriesFiller));
                fillManager.CellRangeFillerBindings.Add(new CellRangeFillerBinding(IDfld, InputType.Keyboard,
                                                                                   seriesFiller));
                fillManager.CellRangeFillerBindings.Add(new CellRangeFillerBinding(IDfld, InputType.Mouse,
                                                                                   spaceFiller));
                fillManager.CellRangeFillerBindings.Add(new CellRangeFillerBinding(IDfld, InputType.Keyboard,
                                                                                   spaceFiller));

                // Runs only after all bindings are registered, and uses DefaultFieldLayout rather
                // than FieldLayouts[0].
                fillManager.ProcessFieldLayout(dgrSystems.DefaultFieldLayout);
            }
            catch
            {
                fillManager.Dispose(); // avoid leaking resources in case of any exception (or error)
                throw;
            }
            return fillManager;
        }
    }
}
