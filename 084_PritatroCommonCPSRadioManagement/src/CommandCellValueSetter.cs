namespace Pritatro.CommonCPS.RadioManagement.Infrastructure
{
    using System.Windows.Input;
    using Infragistics.Windows.DataPresenter;
    using Pritatro.CommonCPS.UI.CellRangeFill;
    using NetSystem = System;

    /// <summary>
    /// This class represents a custom setter for a grid cell whose value has to pass through the full EditModeStarter/EditModeEnder
    /// loop instead of directly setting the underlying property (as is the default behavior of the grid).
    /// </summary>
    public class CommandCellValueSetter : CellValueSetterBase
    {
        /// <summary>
        /// Stores the value setter that is passed in at construction time as EditModeStarterCommand.
        /// </summary>
        private ICommand editModeStartedCommand;

        /// <summary>
        /// Stores the value setter that is passed in at construction time as EditModeEnderCommand
        /// </summary>
        private ICommand editModeEndedCommand;

        /// <summary>
        /// Initializes a new instance of the CommandCellValueSetter
        /// </summary>
        /// <param name="editModeStartedCommand">Edit Mode Start Command to set the value.</param>
        /// <param name="editModeEndedCommand">Edit Mode End Command to complete setting the value.</param>
        /// <param name="editabilityResolver">Cell editability resolver using custom rules.</param>
        public CommandCellValueSetter(ICommand editModeStartedCommand, ICommand editModeEndedCommand, ICellEditabilityResolver editabilityResolver)
            : base(editabilityResolver)
        {
            // Both commands are required, because SetValue always executes both of them without
            // checking.
            if (editModeStartedCommand == null)
            {
                throw new NetSystem.ArgumentNullException("editModeStartedCommand");
            }

            if (editModeEndedCommand == null)
            {
                throw new NetSystem.ArgumentNullException("editModeEndedCommand");
            }
            
            this.editModeStartedCommand = editModeStartedCommand;
            this.editModeEndedCommand = editModeEndedCommand;
        }

        /// <summary>
        /// Creates the command parameter as an array object.
        /// </summary>
        /// <param name="cell">Grid cell</param>
        /// <param name="value">Value to set</param>
        /// <param name="supressNotification">Flag to supress notification</param>
        /// <param name="commit">Flag to commit change</param>
        /// <param name="refresh">Flag to refresh</param>
        /// <returns>Command parameter to send to the command handler</returns>
        protected virtual object GetCommandParameter(Infragistics.Windows.DataPresenter.Cell cell, object value, bool supressNotification, bool commit, bool refresh)
        {
            // Handlers unpack this array by position: data item, field name, value,
            // suppressNotification, commit, refresh. Reordering it breaks every edit handler.
            return new object[] { cell.Record.DataItem, cell.Field.Name, value, supressNotification, commit, refresh };
        }

        /// <summary>
        /// Checks if a value can be set in the cell.
        /// </summary>
        /// <param name="cell">The cell whose value is to be set.</param>
        /// <param name="value">The value to be set.</param>
        /// <returns>True if the cell's record has a data item</returns>
        public override bool CanSetValue(Infragistics.Windows.DataPresenter.Cell cell, object value)
        {
            if (cell == null)
            {
                throw new NetSystem.ArgumentNullException("cell");
            }
            
            //// NOTE: we could prevent fill into new record row here by checking to see if the record is a subclass of DataRecord,
            //// but we don't need to since we only ever fill flaged cells and these can never appear in the DataRecordTemplate.
            return cell.Record.DataItem != null;
        }

        /// <summary>
        /// Sets a value on a cell by passing it through the EditModeStarted/EditModeEnded handlers, if it is editable and
        /// CanSetValue returns true. Otherwise throws.
        /// </summary>
        /// <param name="cell"></param>
        /// <param name="value"></param>
        /// <param name="supressNotification"></param>
        /// <param name="commit"></param>
        /// <param name="refresh"></param>
        public override void SetValue(Infragistics.Windows.DataPresenter.Cell cell, object value, bool supressNotification, bool commit, bool refresh)
        {
            if (cell == null)
            {
                throw new NetSystem.ArgumentNullException("cell");
            }
            
            CheckSettability(cell, value);
            // The cell is activated before the commands run, so the edit handlers act on this cell
            // as the active one.
            cell.IsActive = true;

            object commandParameter = this.GetCommandParameter(cell, value, supressNotification, commit, refresh);
            // Start must come before end, to copy what an interactive edit does. The same
            // parameter object is passed to both commands.
            this.editModeStartedCommand.Execute(commandParameter);
            this.editModeEndedCommand.Execute(commandParameter);
        }

        /// <summary>
        /// Attempts to set a value on a cell by passing it through the EditModeStarted/EditModeEnded handlers, if it is editable and
        /// CanSetValue returns true. It returns any exception encountered on setting the value in the "out ex" parameter.
        /// </summary>
        /// <param name="cell">The cell whose value is to be set</param>
        /// <param name="value">The value to be set.</param>
        /// <param name="supressNotification">If true, the change is marked as dirty, but the notification of the change (the data event triggered by SetDataValue)
        /// is suppressed.</param>
        /// <param name="commit">If true, the value is committed to the underlying data.</param>
        /// <param name="refresh">If true, the data object corresponding to the cell is refreshed.</param>
        /// <param name="ex">Set to the exception that is generated as a result of failed the setting the value</param>
        /// <returns>Returns true if the setter successfully finished running (regardless of whether the value was accepted or not.)
        ///          Returns false if the value settability test failed.</returns>
        public override bool TrySetValue(Infragistics.Windows.DataPresenter.Cell cell, object value, bool supressNotification, bool commit, bool refresh, out NetSystem.Exception ex)
        {
            if (cell == null)
            {
                throw new NetSystem.ArgumentNullException("cell");
            }
            
            ex = null;

            // Settability failures and command failures are both captured in ex. This differs from
            // the summary's claim that false means only a failed settability test.
            try
            {
                this.SetValue(cell, value, supressNotification, commit, refresh);
            }
            catch (NetSystem.Exception actualException)
            {
                ex = actualException;
            }

            return ex == null;
        }

        /// <summary>
        /// Checks a cell for settability and throws if the check fails.
        /// </summary>
        /// <param name="cell"></param>
        /// <param name="value"></param>
        protected void CheckSettability(Infragistics.Windows.DataPresenter.Cell cell, object value)
        {
            // Editability is checked before CanSetValue, so a read-only cell always reports "not
            // editable" even when its data item is also null.
            if (!this.IsEditable(cell))
            {
                throw new NetSystem.InvalidOperationException("Cell is not editable");
            }

            if (!this.CanSetValue(cell, value))
            {
                throw new NetSystem.InvalidOperationException("Value is not settable for this cell");
            }
        }

        /// <summary>
        /// Gets the value setter that is passed in at construction time as EditModeStarterCommand.
        /// </summary>
        protected ICommand EditModeStartedCommand
        {
            get
            {
                return this.editModeStartedCommand;
            }
        }

        /// <summary>
        /// Gets the value setter that is passed in at construction time as EditModeEnderCommand.
        /// </summary>
        protected ICommand EditModeEndedCommand
        {
            get
            {
                return this.editModeEndedCommand;
            }
        }
    }
}
