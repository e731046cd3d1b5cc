using System.Windows.Input;

using Infragistics.Windows.DataPresenter;

using Pritatro.CommonCPS.RadioManagement.Controls;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.UI.CellRangeFill;
using Pritatro.CommonCPS.UI.CellRangeFill.UndoRedo;

namespace Pritatro.CommonCPS.RadioManagement.ASTROSystem
{
    internal static class FillManagerFactory
    {
        /// <summary>
        /// Builds the fill manager of a system grid: the RadioID column is filled as a series or by
        /// copy, its cells set through the grid's edit commands.
        /// </summary>
        public static CellRangeFillManager CreateFillManager(RMDataGrid dgrSystems)
        {
            var fillManager = new CellRangeFillManager(new GridSorting<AstroSystem>(dgrSystems), typeof(SetCellValueTask), new PostFillActionResolver());
            try
            {
                ICommand editModeStartedCommand = DataGridEditModeStarted.GetCommand(dgrSystems);
                ICommand editModeEndedCommand = DataGridEditModeEnding.GetCommand(dgrSystems);
                ICellValueSetter setter = new CommandCellValueSetter(editModeStartedCommand, editModeEndedCommand, new CellEditabilityResolver());
                ICellRangeFiller copyFiller = new CellRangeCopyFiller(Resources.RMC_FillOperation_CopyCells);
                ICellRangeFiller seriesFiller = new Int32CellRangeSeriesFiller(Resources.RMC_FillOperation_FillSeries, false);
                string radioIdFieldName = dgrSystems.FieldLayouts[0].Fields["RadioID"].Name;
                fillManager.CellValueSetterBindings.Add(new CellValueSetterBinding(radioIdFieldName, setter));
                fillManager.CellRangeFillerBindings.Add(new CellRangeFillerBinding(radioIdFieldName, InputType.Mouse, seriesFiller));
                fillManager.CellRangeFillerBindings.Add(new CellRangeFillerBinding(radioIdFieldName, InputType.Keyboard, seriesFiller));
                fillManager.CellRangeFillerBindings.Add(new CellRangeFillerBinding(radioIdFieldName, InputType.Mouse, copyFiller));
                fillManager.CellRangeFillerBindings.Add(new CellRangeFillerBinding(radioIdFieldName, InputType.Keyboard, copyFiller));
                fillManager.ProcessFieldLayout(dgrSystems.DefaultFieldLayout);
                return fillManager;
            }
            catch
            {
                fillManager.Dispose();
                throw;
            }
        }
    }
}
