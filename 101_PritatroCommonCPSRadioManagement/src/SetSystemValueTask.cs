namespace Pritatro.CommonCPS.RadioManagement.PCRSystem
{
    using Pritatro.CommonCPS.UI.CellRangeFill;
    using Pritatro.CommonCPS.UI.CellRangeFill.UndoRedo;
    using Pritatro.CommonCPS.UI.CellRangeSelect;

    /// <summary>
    /// Undoable task that sets a cell value of a radio's system record.
    /// </summary>
    internal class SetSystemValueTask : SetCellValueTask
    {
        private UIModels.PCRSystem oldSystem;

        public SetSystemValueTask(
            Infragistics.Windows.DataPresenter.DataRecordCollection records, CellPosition position,
            ICellValueSetter setter, object newValue, FillOperation operation, CellRange range, bool autoCorrect)
            : base(records, position, setter, newValue, operation, range, autoCorrect)
        {
        }

        /// <summary>
        /// Saves a copy of the system before the new value is set.
        /// </summary>
        public override void Do()
        {
            var system = (UIModels.PCRSystem)GetTargetCell().Record.DataItem;
            oldSystem = new UIModels.PCRSystem();
            oldSystem.CopyFrom(system);
            base.Do();
        }

        /// <summary>
        /// Restores the system from the saved copy.
        /// </summary>
        public override void Undo()
        {
            var system = (UIModels.PCRSystem)GetTargetCell().Record.DataItem;
            system.CopyFrom(oldSystem);
        }
    }
}
