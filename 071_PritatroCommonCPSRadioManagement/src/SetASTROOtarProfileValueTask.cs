/*
 * Undoable fill task for one OTAR profile cell. Do takes a snapshot of the whole row's profile and
 * the cell's old value, then sets the new value with all three setter flags false. It throws if
 * the value did not take, unless auto-correct is on. Undo restores the row from the snapshot.
 * Commit sets the value again with all three flags true.
 */
using Infragistics.Windows.DataPresenter;

using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.UI.CellRangeFill;
using Pritatro.CommonCPS.UI.CellRangeFill.UndoRedo;
using Pritatro.CommonCPS.UI.CellRangeSelect;
using Pritatro.CommonCPS.Server.EntityModel.DataTransferObjects;

namespace Pritatro.CommonCPS.RadioManagement.ASTROOtarProfile
{
    internal class SetASTROOtarProfileValueTask :SetCellValueTask
    {
        public SetASTROOtarProfileValueTask(DataRecordCollection records, CellPosition position, ICellValueSetter setter, object newValue, FillOperation operation, CellRange range, bool autoCorrect)
            : base(records, position, setter, newValue, operation, range, autoCorrect) {}
        
        private UIModels.ASTROOtarProfile OldProfile { get; set; }
        
        public override void Do()
        {
            Cell cell = GetTargetCell();
            UIModels.ASTROOtarProfile otarProfile = (UIModels.ASTROOtarProfile)cell.Record.DataItem;
            // The whole profile is copied, not just the cell, so Undo also reverts any fields the
            // setter overlays from the new-profile cache.
            OldProfile = new UIModels.ASTROOtarProfile();
            OldProfile.CopyFrom(otarProfile);
            OldValue = cell.Value;
            
            Setter.SetValue(cell, NewValue, false, false, false);
            // With auto-correct on, a setter that ends up with a different value is accepted.
            // Without it, the fill aborts with this task's operation, range and position.
            if (!Setter.AreValuesEqual(cell, NewValue) && !AutoCorrect)
            {
                throw new FillOperationException("Unable to set cell value", Operation, Range, Position);
            }
        }

        public override void Undo()
        {
            UIModels.ASTROOtarProfile otarProfile = (UIModels.ASTROOtarProfile)GetTargetCell().Record.DataItem;
            // Restores every field from the snapshot taken in Do. This relies on Do having run
            // first.
            otarProfile.CopyFrom(OldProfile);
        }

        public override void Commit()
        {
            Cell cell = GetTargetCell();
            Setter.SetValue(cell, NewValue, true, true, true);
        }
    }
}
