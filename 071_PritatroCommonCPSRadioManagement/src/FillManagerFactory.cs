/*
 * Builds a cell-range fill manager for an OTAR profile grid. It clears the new-profile cache, then
 * creates the manager with grid sorting, SetASTROOtarProfileValueTask as the per-cell task type,
 * and a post-fill resolver. It binds the OtarID field to a range constraint, the profile field
 * setter, and series and copy fillers for both mouse and keyboard. If any setup step throws, the
 * manager is disposed before the exception propagates, so callers only receive a fully configured
 * manager.
 */
using System.Windows.Input;

using Infragistics.Windows.DataPresenter;

using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.Controls;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.UI.CellRangeFill;
using Pritatro.CommonCPS.UI.CellRangeFill.Constraints;
using Pritatro.CommonCPS.UI.CellRangeFill.UndoRedo;

namespace Pritatro.CommonCPS.RadioManagement.ASTROOtarProfile
{
    internal static class FillManagerFactory
    {
        public static CellRangeFillManager CreateFillManager(RMDataGrid dgrOtarProfiles)
        {
            // Clears the cache on each creation, so entries left from earlier use are not overlaid
            // onto rows by the field setter.
            NewASTROOtarProfileCache.Instance.Clear();
            var fillManager = new CellRangeFillManager(new GridSorting<UIModels.ASTROOtarProfile>(dgrOtarProfiles), typeof(SetASTROOtarProfileValueTask), new PostFillActionResolver());
            try
            {
                ICommand editModeStartedCommand = DataGridEditModeStarted.GetCommand(dgrOtarProfiles);
                ICommand editModeEndedCommand = DataGridEditModeEnding.GetCommand(dgrOtarProfiles);
                ICellEditabilityResolver editabilityResolver = new CellEditabilityResolver();
                ICellValueSetter fieldSetter = new ASTROOtarProfileFieldCellValueSetter(editModeStartedCommand, editModeEndedCommand, editabilityResolver);
                ICellRangeFiller copyFiller = new CellRangeCopyFiller(Resources.RMC_FillOperation_CopyCells);
                ICellRangeFiller seriesFiller1 = new Int32CellRangeSeriesFiller(Resources.RMC_FillOperation_FillSeries, false);
                // Takes the name as the grid's first field layout defines it, so every binding
                // below refers to the same field.
                string otarIdFieldName = dgrOtarProfiles.FieldLayouts[0].Fields["OtarID"].Name;
                // Filled OtarID values are constrained to the range 0 to 9999999.
                ICellValueConstraint otarConstraint = new Int32CellValueRangeConstraint(0, 9999999);
                fillManager.CellValueConstraintBindings.Add(new CellValueConstraintBinding(otarIdFieldName, otarConstraint));
                fillManager.CellValueSetterBindings.Add(new CellValueSetterBinding(otarIdFieldName, fieldSetter));
                // The series filler and the copy filler are both bound to OtarID, each for mouse
                // and for keyboard input. The series filler is added first.
                fillManager.CellRangeFillerBindings.Add(new CellRangeFillerBinding(otarIdFieldName, InputType.Mouse, seriesFiller1));
                fillManager.CellRangeFillerBindings.Add(new CellRangeFillerBinding(otarIdFieldName, InputType.Keyboard, seriesFiller1));
                fillManager.CellRangeFillerBindings.Add(new CellRangeFillerBinding(otarIdFieldName, InputType.Mouse, copyFiller));
                fillManager.CellRangeFillerBindings.Add(new CellRangeFillerBinding(otarIdFieldName, InputType.Keyboard, copyFiller));
                // Runs after all bindings are added, so the default layout is processed with the
                // complete set.
                fillManager.ProcessFieldLayout(dgrOtarProfiles.DefaultFieldLayout);
                return fillManager;
            }
            catch
            {
                // Releases the partly built manager before rethrowing, so a failed setup leaves
                // nothing holding onto the grid.
                fillManager.Dispose();
                throw;
            }
        }
    }
}
