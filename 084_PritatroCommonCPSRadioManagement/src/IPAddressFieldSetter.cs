namespace Pritatro.CommonCPS.RadioManagement.Infrastructure
{
    using System.Windows.Input;
    using Infragistics.Windows.DataPresenter;
    using Pritatro.CommonCPS.UI.CellRangeFill;

    /// <summary>
    /// This class represents a custom setter for a grid cell whose value has to pass through the full EditModeStarter/EditModeEnder
    /// loop instead of directly setting the underlying property (as is the default behavior of the grid).
    /// </summary>
    public class IPAddressFieldSetter : CommandCellValueSetter
    {
        /// <summary>
        /// Initializes a new instance of the IPAddressFieldSetter class.
        /// </summary>
        /// <param name="editModeStartedCommand">An edit mode start command.</param>
        /// <param name="editModeEndedCommand">An edit mode end command.</param>
        /// <param name="editabilityResolver">Cell editability resolver using custom rules.</param>
        public IPAddressFieldSetter(ICommand editModeStartedCommand, ICommand editModeEndedCommand, ICellEditabilityResolver editabilityResolver)
            : base(editModeStartedCommand, editModeEndedCommand, editabilityResolver)
        {
        }

        /// <summary>
        /// Compares value by string representation
        /// </summary>
        /// <param name="cell">Grid cell</param>
        /// <param name="value">value to compare</param>
        /// <returns>boolean indicating the result</returns>
        public override bool AreValuesEqual(Cell cell, object value)
        {
            // Base equality is checked first, so a non-string value can still match exactly
            // through the base comparison.
            if (!base.AreValuesEqual(cell, value))
            {
                string cellValue = cell.Value as string;
                if (!string.IsNullOrEmpty(cellValue))
                {
                    cellValue = cellValue.Replace('-', '.');
                }

                string newValue = value as string;

                // A null or non-string new value never matches here. An empty cell matches only an
                // empty string.
                return newValue != null && cellValue == newValue.ToString();
            }

            return true;
        }
    }
}
