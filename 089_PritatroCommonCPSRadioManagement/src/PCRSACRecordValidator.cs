/*
 * Validates a SAC record by casting the model to PCRManageSystemSACInfo and passing the whole
 * record to the PCR validation service, whatever property changed.
 */
using Pritatro.CommonCPS.RadioManagement.UIModels;
using System.ComponentModel;

namespace Pritatro.CommonCPS.RadioManagement.LocalService
{
    /// <summary>
    /// Use to valid SAC record model.
    /// </summary>
    internal class PCRSACRecordValidator : IUIModelValidate
    {
        public void Validate(UIModelBase sacRecord, PropertyChangedEventArgs e)
        {
            PCRUIValidaionService.Instance.ValidateSACRecordModel((PCRManageSystemSACInfo)sacRecord);
        }
    }
}
