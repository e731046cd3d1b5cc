/*
 * A fill task for converged device rows that takes all of its fill behaviour from
 * SetDeviceValueTaskBase and only supplies the device model type to create.
 */
using Pritatro.CommonCPS.UI.CellRangeFill;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Infragistics.Windows.DataPresenter;
using Pritatro.CommonCPS.UI.CellRangeSelect;

namespace Pritatro.CommonCPS.RadioManagement.Radio
{
    class ConvergedSetDeviceValueTask : SetDeviceValueTaskBase
    {
    
        #region Constructors

        public ConvergedSetDeviceValueTask(DataRecordCollection records, CellPosition position, ICellValueSetter setter, object newValue, FillOperation operation, CellRange range, bool autoCorrect)
            : base(records, position, setter, newValue, operation, range, autoCorrect)
        {
        }

        #endregion 

        #region abstact methods

        /// <summary>
        /// Each call yields a new, default-constructed DenaliUIDevice, which is the type the
        /// converged editability resolver reads from each row.
        /// </summary>
        protected override Pritatro.CommonCPS.RadioManagement.UIModels.RadioBase CreateDevice()
        {
            return new Pritatro.CommonCPS.RadioManagement.UIModels.DenaliUIDevice();
        }

        #endregion
    }
 }
