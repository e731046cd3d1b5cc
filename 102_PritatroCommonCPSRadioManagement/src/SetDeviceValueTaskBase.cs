using Infragistics.Windows.DataPresenter;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.UI.CellRangeFill;
using Pritatro.CommonCPS.UI.CellRangeFill.UndoRedo;
using Pritatro.CommonCPS.UI.CellRangeSelect;

namespace Pritatro.CommonCPS.RadioManagement.Radio
{
    /// <summary>
    /// This is the base task for setting cell value.
    /// </summary>
    public abstract class SetDeviceValueTaskBase : SetCellValueTask
    {
        #region Construct

        /// <summary>
        /// Creates an instance of SetDeviceValueTaskBase.
        /// </summary>
        /// <param name="records">The collection of records to be modified.</param>
        /// <param name="position">The cell position.</param>
        /// <param name="setter">The cell value setter.</param>
        /// <param name="newValue">The new value to be set.</param>
        /// <param name="operation">The fill operation</param>
        /// <param name="range">The cell range.</param>
        /// <param name="autoCorrect">If auto correct</param>
        public SetDeviceValueTaskBase(DataRecordCollection records, CellPosition position, ICellValueSetter setter, object newValue, FillOperation operation, CellRange range, bool autoCorrect)
            : base(records, position, setter, newValue, operation, range, autoCorrect)
        {
        }

        #endregion Construct

        #region Properties

        /// <summary>
        /// The device with old value.
        /// </summary>
        private RadioBase OldDevice
        {
            get;
            set;
        }

        /// <summary>
        /// The device with new value.
        /// </summary>
        private RadioBase NewDevice
        {
            get;
            set;
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// This method creates a RadioBase.
        /// </summary>
        /// <returns>A RadioBase</returns>
        protected abstract RadioBase CreateDevice();

        /// <summary>
        /// This method set the cell value first time.
        /// </summary>
        public override void Do()
        {
            Cell targetCell = GetTargetCell();

            // NewDevice is the live data item in the grid, not a copy.
            NewDevice = (RadioBase)targetCell.Record.DataItem;
            // The snapshot is taken before base.Do changes the cell, so OldDevice holds the values
            // from before the edit.
            OldDevice = CreateDevice();
            OldDevice.CopyFrom(NewDevice);

            base.Do();
        }

        /// <summary>
        /// This method undo the set cell value.
        /// </summary>
        public override void Undo()
        {
            Cell targetCell = GetTargetCell();
            var dvc = (RadioBase)targetCell.Record.DataItem;
            // Undo writes the snapshot back into the live item; the target cell is looked up but
            // not used.
            NewDevice.CopyFrom(OldDevice);
        }

        /// <summary>
        /// This method sets the cell value to right value.
        /// </summary>
        public override void Commit()
        {
            Cell targetCell = GetTargetCell();
            // The device is restored to the values saved in Do before the change is committed.
            // A group name change is committed through the setter.
            NewDevice.CopyFrom(OldDevice);

            // The GroupName branch restores the old values and then lets the group setter apply
            // NewValue with commit set, so the move command runs.
            if (targetCell.Field.Name == "GroupName")
            {
                targetCell.IsActive = true;
                Setter.SetValue(targetCell, NewValue, true, true, true);
            }
            else
            {
                base.Commit();
            }
        }

        #endregion Methods
    }
}
