using Infragistics.Windows.DataPresenter;
using Pritatro.CommonCPS.UI.CellRangeFill;
using System;
using System.Windows.Input;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Radio
{
    /// <summary>
    /// This is a ICellValueSetter implementation for Group field cell.
    /// </summary>
    /// <typeparam name="TDevice">The Device Type</typeparam>
    public class GroupFieldCellValueSetter<TDevice> : CommandCellValueSetter where TDevice : RadioBase
    {
        #region Private Fields

        /// <summary>
        /// The view model whose move command applies committed group changes.
        /// </summary>
        private readonly RadiosViewModel deviceViewModel;

        #endregion

        #region Construct

        /// <summary>
        /// Creates an instance of GroupFieldCellValueSetter.
        /// </summary>
        /// <param name="editModeStartedCommand">The ICommand that invokes when edit mode started.</param>
        /// <param name="editModeEndedCommand">The ICommand that invokes when edit mode ended.</param>
        /// <param name="editabilityResolver">the ICellEditabilityResolver implementation.</param>
        public GroupFieldCellValueSetter(ICommand editModeStartedCommand, ICommand editModeEndedCommand, ICellEditabilityResolver editabilityResolver, RadiosViewModel deviceViewModel)
            : base(editModeStartedCommand, editModeEndedCommand, editabilityResolver)
        {
            if (deviceViewModel == null)
            {
                throw new ArgumentNullException(nameof(deviceViewModel));
            }
            this.deviceViewModel = deviceViewModel;
        }

        #endregion Construct

        #region Methods

        /// <summary>
        /// This method sets value to cell.
        /// </summary>
        /// <param name="cell">The cell that to be set value.</param>
        /// <param name="value">The cell value to be set.</param>
        /// <param name="supressNotification">If to supress notification.</param>
        /// <param name="commit">If to commit change.</param>
        /// <param name="refresh">If to refresh cell.</param>
        public override void SetValue(Cell cell, object value, bool supressNotification, bool commit, bool refresh)
        {
            // A missing cell, record or data item gives the same ArgumentException as a data item
            // that is not a RadioBase.
            var dvc = cell?.Record?.DataItem as RadioBase;
            if (dvc == null)
            {
                throw new ArgumentException("DataItem must be a RadioBase", nameof(cell));
            }

            // Settability is checked before the string type test, so a non-editable cell fails
            // first whatever the value type.
            CheckSettability(cell, value);

            var txtValue = value as string;
            if (txtValue == null)
            {
                throw new ArgumentException("Value must be a string", nameof(value));
            }

            cell.IsActive = true;
            object param = GetCommandParameter(cell, value, supressNotification, commit, refresh);
            EditModeStartedCommand.Execute(param);

            if (commit)
            {
                // On commit the radio is moved to the group found for the path through the move
                // command, rather than by setting its fields directly.
                var parameters = new object[] { dvc, null, ServiceContainer.Instance.GroupService.FindGroupByPath(txtValue) };
                deviceViewModel.CommandProxy.MoveDeviceCommand.Execute(parameters);
            }
            else
            {
                // Without commit only the in-memory radio and its displayed cell change; nothing
                // is moved yet.
                dvc.CurentGroup = ServiceContainer.Instance.GroupService.FindGroupByPath(txtValue);
                dvc.GroupName = txtValue;
                cell.Record.RefreshCellValue(cell.Field);
            }
        }

        #endregion Methods
    }
}
