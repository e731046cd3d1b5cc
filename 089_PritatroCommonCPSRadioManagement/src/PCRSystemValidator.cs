/*
 * Revalidates the whole PCRSystem through the PCR validation service on any change. The changed
 * property is not used, and the cast requires a PCRSystem model.
 */
using Pritatro.CommonCPS.RadioManagement.UIModels;
using System.ComponentModel;

namespace Pritatro.CommonCPS.RadioManagement.LocalService
{
    /// <summary>
    /// Use to valid radio system model.
    /// </summary>
    internal class PCRSystemValidator : IUIModelValidate
    {
        public void Validate(UIModelBase pcrSystem, PropertyChangedEventArgs e)
        {
            PCRUIValidaionService.Instance.ValidateRadioSystemModel((PCRSystem)pcrSystem);
        }
    }
}
