/*
 * A fill task for rows backed by PBBUIDevice. All of its fill behaviour comes from
 * SetDeviceValueTaskBase, and this class only supplies the device model type to create.
 */
using Pritatro.CommonCPS.UI.CellRangeFill;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Infragistics.Windows.DataPresenter;
using Pritatro.CommonCPS.UI.CellRangeSelect;

namespace Pritatro.CommonCPS.RadioManagement.Radio
{
    class TELTERASetDeviceValueTask : SetDeviceValueTaskBase
    {
    
        #region Constructors

        public TELTERASetDeviceValueTask(DataRecordCollection records, CellPosition position, ICellValueSetter setter, object newValue, FillOperation operation, CellRange range, bool autoCorrect)
            : base(records, position, setter, newValue, operation, range, autoCorrect)
        {
        }

        #endregion 

        #region abstact methods

        /// <summary>
        /// Returns a new default PBBUIDevice on each call, which is the same type that
        /// TELTERACellEditabilityResolver reads from each row.
        /// </summary>
        protected override Pritatro.CommonCPS.RadioManagement.UIModels.RadioBase CreateDevice()
        {
            return new Pritatro.CommonCPS.RadioManagement.UIModels.PBBUIDevice();
        }

        #endregion
    }
 }
