using Pritatro.CommonCPS.RadioManagement.UIModels;
using System;
using System.ComponentModel;


namespace Pritatro.CommonCPS.RadioManagement.LocalService
{
    /// <summary>
    /// Use to valid context when context changed.
    /// For diff context type has diff kinds of validation method.
    /// It define corresponding methods.
    /// </summary>
    public class GenerateQRCodeContextValidator : IUIModelValidate
    {
        /// <summary>
        ///  Use to valid the model property
        /// </summary>
        /// <param name="uiModel"></param>
        /// <param name="e"></param>
        public void Validate(UIModelBase uiModel, PropertyChangedEventArgs e)
        {
           // The service and model are cast with "as", so a different service or model type gives
           // null here and the Password branch then fails when it dereferences them.
           PBBUIValidationService service = ValidationServiceFactory.Instance.UIValidateService as PBBUIValidationService;
           TELTERAWiFi wifi = uiModel as TELTERAWiFi;
          
            if (e == null)
                return;

            string error = "";
            // Only a Password change is validated, and the encryption mode is passed with it, so
            // the password rule depends on the current Encryption value.
            if (e.PropertyName.Equals("Password"))
            {
                service.ValidateWiFiPassword(wifi.Password, wifi.Encryption, out error);
                wifi.PasswordError = error;
            }
        }
    }
}
