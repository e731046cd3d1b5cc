using Pritatro.CommonCPS.RadioManagement.UIModels;
using System.ComponentModel;

namespace Pritatro.CommonCPS.RadioManagement.LocalService
{
    /// <summary>
    /// Use to valid context when context changed.
    /// For diff context type has diff kinds of validation method.
    /// It define corresponding methods.
    /// </summary>
    public class AddTELTERARadioContextValidator : IUIModelValidate
    {
        /// <summary>
        ///  Use to valid the model property
        /// </summary>
        /// <param name="uiModel"></param>
        /// <param name="e"></param>
        public void Validate(UIModelBase uiModel, PropertyChangedEventArgs e)
        {
            // The model is cast with "as", so a model that is not a PBBUIDevice gives null and
            // fails only when the SerialNumber branch reads it.
            ValidationUIServiceBase service = ValidationServiceFactory.Instance.UIValidateService as ValidationUIServiceBase;

            PBBUIDevice device = uiModel as PBBUIDevice;

            if (e == null)
                return;

            string error = "";

            // Only the serial number is checked in this context; any other property change leaves
            // the errors unchanged.
            if (e.PropertyName == "SerialNumber")
            {
                // An empty serial number clears the error instead of reporting one, so a blank
                // field is not shown as invalid while the user is still typing.
                if (string.IsNullOrEmpty(device.SerialNumber))
                {
                    device.SerialNumberError = null;
                }
                else
                {
                    service.ValidateSerialNumber(device.SerialNumber, out error);
                    device.SerialNumberError = error;
                }
            }
        }
    }
}
