using Infragistics.Windows.DataPresenter;
using Pritatro.CommonCPS.UI.CellRangeSelect;

using Pritatro.CommonCPS.UI.CellRangeFill;

namespace Pritatro.CommonCPS.RadioManagement.Radio
{
    // SetDeviceValueTask for PCR radio.
    class PcrSetDeviceValueTask : SetDeviceValueTaskBase
    {
        #region Constructors
        /// <summary>
        /// Constructs a set device value task.
        /// </summary>
        /// <param name="records">The records collection.</param>
        /// <param name="position">The position.</param>
        /// <param name="setter">The cell value setter.</param>
        /// <param name="newValue">The new value.</param>
        /// <param name="operation">The operation.</param>
        /// <param name="range">The cell range.</param>
        /// <param name="autoCorrect">The auto correct flag.</param>
        public PcrSetDeviceValueTask(
            DataRecordCollection records, CellPosition position, ICellValueSetter setter, object newValue,
            FillOperation operation, CellRange range, bool autoCorrect)
            : base(records, position, setter, newValue, operation, range, autoCorrect)
        {
        }

        #endregion

        #region SetDeviceValueTaskBase implementations

        /// <summary>
        /// When implemented with derived class, creates a new PCR radio.
        /// </summary>
        /// <returns>The created device.</returns>
        protected override Pritatro.CommonCPS.RadioManagement.UIModels.RadioBase CreateDevice()
        {
            // Returns a new PCRRadio each time so that every row created by a fill gets its own
            // device.
            return new Pritatro.CommonCPS.RadioManagement.UIModels.PCRRadio();
        }

        #endregion
    }
}
