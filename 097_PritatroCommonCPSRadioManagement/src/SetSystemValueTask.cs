namespace Pritatro.CommonCPS.RadioManagement.PCRManageSystem
{
    using Pritatro.CommonCPS.RadioManagement.UIModels;
    using Pritatro.CommonCPS.UI.CellRangeFill;
    using Pritatro.CommonCPS.UI.CellRangeFill.UndoRedo;
    using Pritatro.CommonCPS.UI.CellRangeSelect;

    /// <summary>
    /// Undoable task that sets a cell value of a system record.
    /// </summary>
    internal class SetSystemValueTask : SetCellValueTask
    {
        private PCRManageSystem _oldSystem;

        /// <summary>
        /// Construct set system value task instance.
        /// </summary>
        public SetSystemValueTask(
            Infragistics.Windows.DataPresenter.DataRecordCollection records, CellPosition position,
            ICellValueSetter setter, object newValue, FillOperation operation, CellRange range, bool autoCorrect)
            : base(records, position, setter, newValue, operation, range, autoCorrect)
        {
        }

        private PCRManageSystem OldSystem
        {
            get { return _oldSystem; }
            set { _oldSystem = value; }
        }

        /// <summary>
        /// Saves a copy of the system and sets the new value.
        /// </summary>
        public override void Do()
        {
            var cell = GetTargetCell();
            var system = (PCRManageSystem)cell.Record.DataItem;
            // The snapshot is taken before base.Do changes the record, so it holds the whole
            // record as it was before the write.
            OldSystem = new PCRManageSystem();
            OldSystem.CopyFrom(system);
            base.Do();
        }

        /// <summary>
        /// Restores the system from the saved copy.
        /// </summary>
        public override void Undo()
        {
            var cell = GetTargetCell();
            var system = (PCRManageSystem)cell.Record.DataItem;
            // Undo copies the entire snapshot back, not just the one cell. It relies on Do having
            // run first to fill OldSystem.
            system.CopyFrom(OldSystem);
        }
    }
}
