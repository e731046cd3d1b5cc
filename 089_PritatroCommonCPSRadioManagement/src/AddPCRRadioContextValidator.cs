using Pritatro.CommonCPS.RadioManagement.UIModels;
using System.ComponentModel;

namespace Pritatro.CommonCPS.RadioManagement.LocalService
{
    /// <summary>
    /// Use to valid context when context changed.
    /// For diff context type has diff kinds of validation method.
    /// It define corresponding methods.
    /// </summary>
    public class AddPCRRadioContextValidator : IUIModelValidate
    {
        /// <summary>
        ///  Use to valid the model property
        /// </summary>
        /// <param name="uiModel"></param>
        /// <param name="e"></param>
        public void Validate(UIModelBase uiModel, PropertyChangedEventArgs e)
        {
            // Both casts use "as"; a mismatched service or model gives null and fails inside
            // whichever branch matches the property name.
            IPCRUIValidaionService service = ValidationServiceFactory.Instance.UIValidateService as IPCRUIValidaionService;

            PCRRadio device = uiModel as PCRRadio;

            if (e == null)
                return;

            string error = "";

            if (e.PropertyName == "SerialNumber")
            {
                // An empty serial number clears the error rather than flagging it, the same rule
                // the TELTERA add-radio validator keeps.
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
            else if (e.PropertyName == "RadioAlias")
            {

                service.ValidateRadioAlias(device.RadioAlias, out error);
                device.RadioAliasError = error;
            }
            else if (e.PropertyName == "CAI")
            {
                service.ValidateCAI(device.CAI, out error);
                device.CAIError = error;
            }
            else if (e.PropertyName == "RadioId")
            {
                service.ValidateRadioID(device.RadioId, out error);
                device.RadioIDError = error;
            }
            else if (e.PropertyName == "SubscriberIP")
            {
                // IP and port are validated against the whole device rather than one value, so the
                // check can take other fields of the device into account.
                service.ValidateRadioIP(device, out error, false);
                device.RadioIPError = error;
            }
            else if (e.PropertyName == "SubscriberPort")
            {
                service.ValidateRadioPort(device, out error);
                device.RadioPortError = error;
            }

        }
    }
}
