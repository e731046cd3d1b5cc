/*
 * Revalidates the whole TGSA record through the PCR validation service on any change. The changed
 * property is not used, and the model must be PCRManageSystemTGSAInfo.
 */
using Pritatro.CommonCPS.RadioManagement.UIModels;
using System.ComponentModel;

namespace Pritatro.CommonCPS.RadioManagement.LocalService
{
    /// <summary>
    /// Use to valid TGSA record model.
    /// </summary>
    internal class PCRTGSARecordValidator : IUIModelValidate
    {
        public void Validate(UIModelBase tgsaRecord, PropertyChangedEventArgs e)
        {
            PCRUIValidaionService.Instance.ValidateTGSARecordModel((PCRManageSystemTGSAInfo)tgsaRecord);
        }
    }
}
