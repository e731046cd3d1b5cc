using Pritatro.Common.Communication.CommonUtil;
using Pritatro.Common.Communication.Pba;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.Server.EntityModel;
using System.Collections.Generic;

namespace Pritatro.CommonCPS.RadioManagement.SharedServices
{
    /// <summary>
    /// Contains the functionalities on the radio details
    /// </summary>
    public interface IRadioDetailService : IService
    {
        /// <summary>
        /// Validate whether the restore is allowed
        /// </summary>
        /// <param name="selectedItems">Only can restore one historical job at once. The count is 1 </param>
        /// <param name="error">Error message to display</param>
        /// <returns>Returns error message to display </returns>
        bool ValidateRestore_PreSchedule(IList<HistoricalJob> selectedItems, RadioBase device, RadioDetails radioDetail, out string error);

        /// <summary>
        /// Replace with [Current] item when fields are empty.
        /// </summary>
        /// <param name="validateEntitySet">
        /// some data in Codeplug it will be depend on the settings neither be [Current] value nor [Restore] value
        /// </param>
        /// <param name="restoreJob_PbaCanNotBeDirectlyModified">
        /// PBA can not be directly modified. (No modification is allowed)
        /// </param>
        Codeplug FixIncorrectData_OfHistoricalCodeplug(Codeplug restoreJob_Codeplug,
            List<ValidatedField> validateEntitySet,
            byte[] historical_xPbaBytes,
            out bool restoreJob_PbaCanNotBeDirectlyModified);
        
        /// <summary>
        /// Validate Restore value. When restoring PAC, it will compare current PBA and restore PBA.
        /// </summary>
        /// <param name="radio">current radio</param>
        void PacSpecial_Validate_AllowRestore(Radio radio,
            PbaObject historical_PbaObject,
            DeviceInfo historical_DeviceInfo,
            PbaObject current_PbaObject);
    }
}
