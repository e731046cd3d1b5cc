using Infragistics.Windows.DataPresenter;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.UI.CellRangeFill;
using Pritatro.CommonCPS.UI.CellRangeSelect;

namespace Pritatro.CommonCPS.RadioManagement.Radio
{
    /// <summary>
    /// Concrete class for SetRadioValueTaskBase
    /// </summary>
    class AstroSetDeviceValueTask : SetDeviceValueTaskBase
    {
        #region Construct

        /// <summary>
        /// Creates an instance of AstroSetDeviceValueTask.
        /// </summary>
        /// <param name="records">The collection of records to be modified.</param>
        /// <param name="position">The cell position.</param>
        /// <param name="setter">The cell value setter.</param>
        /// <param name="newValue">The new value to be set.</param>
        /// <param name="operation">The fill operation</param>
        /// <param name="range">The cell range.</param>
        /// <param name="autoCorrect">If auto correct</param>
        public AstroSetDeviceValueTask(DataRecordCollection records, CellPosition position, ICellValueSetter setter, object newValue, FillOperation operation, CellRange range, bool autoCorrect)
            : base(records, position, setter, newValue, operation, range, autoCorrect)
        {
        }

        #endregion Construct

        #region Methods

        /// <summary>
        /// This method creates an instance of ASTRORadio.
        /// </summary>
        /// <returns>An instance of ASTRORadio.</returns>
        protected override RadioBase CreateDevice()
        {
            // This returns a fresh ASTRORadio so the base task can snapshot the edited radio into
            // an object of the same concrete type before changing it.
            return new ASTRORadio();
        }

        #endregion Methods
    }
}
