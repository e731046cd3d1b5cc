using System;
using System.Linq;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.SharedServices;

namespace Pritatro.CommonCPS.RadioManagement.LocalService
{
    #region Template

    #region ASTROCodeplug
    internal class TemplateValidator : IUIModelValidate
    {
        #region IUIModelValidate Members

        /// <summary>
        /// Validate the model and update the corresponding error summary fields
        /// </summary>
        /// <param name="uiModel"></param>
        /// <param name="e"></param>
        public void Validate(UIModelBase uiModel, System.ComponentModel.PropertyChangedEventArgs e)
        {
            TemplateBase template = (TemplateBase)uiModel;
            // Both template checks run on every change, regardless of which property changed.
            ValidationServiceFactory.Instance.UIValidateService.ValidateTemplateModel(template);
            ValidationServiceFactory.Instance.UIValidateService.ValidateDVRSHashDVRSFile(template);
        }
        #endregion

    }

    #endregion

    #endregion

    #region Radio

    internal class RadioValidator : IUIModelValidate
    {
        #region Member

        private readonly IServiceContainer _serviceContainer;

        #endregion

        #region Constructor

        public RadioValidator()
        {
            _serviceContainer = ServiceContainer.Instance;
        }

        /// <summary>
        /// This lets the caller supply the service container that the validation factory uses. The
        /// parameterless constructor uses the shared instance.
        /// </summary>
        public RadioValidator(IServiceContainer serviceContainer)
        {
            _serviceContainer = serviceContainer;
        }

        #endregion

        #region Implement IUIModelValidate

        /// <summary>
        /// Validate the model and update the corresponding error summary fields
        /// </summary>
        /// <param name="uiModel">This is an instance of RadioBase.</param>
        /// <param name="e">Which model object is changed (set NotifyOnPropertyChanged = true in Binding to have actual UIModel object name. such as "RadioDeviceViewItem" instead of "RadioViewItem")</param>
        public void Validate(UIModelBase uiModel, System.ComponentModel.PropertyChangedEventArgs e)
        {
            RadioBase radio = (RadioBase)uiModel;

            // validate device basic properties(alias, serial number, device type...)
            ValidationServiceFactory.Create(_serviceContainer).UIValidateService.ValidateDeviceModel(radio);            
        }


        #endregion
    }

    #endregion


    #region RadioSystem

    #region ASTROSystem
    internal class ASTROSystemValidator : IUIModelValidate
    {
        /// <summary>
        /// Validate the model and update the corresponding error summary fields
        /// </summary>
        /// <param name="astroSystem">This is surely an instance of AstroSystem UI Model.</param>
        /// <param name="e">
        /// Indicates which UI model property has changed in the UI. But this does not mean that other property is not changed, it's just tells
        /// that if you have set NotifyOnPropertyChanged = true in the Binding (from XAML code), then you would be receiving the Last changed 
        /// model property name.
        /// </param>
        public void Validate(UIModelBase astroSystem, System.ComponentModel.PropertyChangedEventArgs e)
        {
            ASTROUIValidationService validationService;
            // The whole system model is re-validated on every change.
            validationService = ASTROUIValidationService.GetInstance(ServiceContainer.Instance);
            validationService.ValidateRadioSystemModel((AstroSystem)astroSystem);
        }
    }
    #endregion

    #region DMRSystem
    #endregion

    #endregion

    #region Zone

    #region ASTROzone
    internal class ASTRODataProfileValidator : IUIModelValidate
    {
        /// <summary>
        /// Validate the model and update the corresponding error summary fields
        /// </summary>
        /// <param name="uiModel">This is surely an instance of AstroDataProfile UI Model.</param>
        /// <param name="e">
        /// Indicates which UI model property has changed in the UI. But this does not mean that other property is not changed, it's just tells
        /// that if you have set NotifyOnPropertyChanged = true in the Binding (from XAML code), then you would be receiving the Last changed 
        /// model property name.
        /// </param>
        public void Validate(UIModelBase uiModel, System.ComponentModel.PropertyChangedEventArgs e)
        {
            ASTROUIValidationService validationService;
            // The whole data profile is re-validated on every change.
            validationService = ASTROUIValidationService.GetInstance(ServiceContainer.Instance);
            validationService.ValidateDataProfileModel((AstroDataProfile)uiModel);
        }
    }
    #endregion

    #region DMRZone

    #endregion

    #endregion

    #region OTARProfile

    #region ASTROOtarProfile
    internal class ASTROOtarProfileValidator : IUIModelValidate
    {
        /// <summary>
        /// Validate the model and update the corresponding error summary fields
        /// </summary>
        /// <param name="uiModel">This is surely an instance of ASTROOtarProfile</param>
        /// <param name="e">
        /// Indicates which UI model property has changed in the UI. But this does not mean that other property is not changed, it's just tells
        /// that if you have set NotifyOnPropertyChanged = true in the Binding (from XAML code), then you would be receiving the Last changed 
        /// model property name.
        /// </param>
        public void Validate(UIModelBase uiModel, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // A null event means a full validation. Otherwise only an OtarID change triggers the
            // profile check.
            if (e == null || e.PropertyName.Equals("OtarID"))
            {
                ASTROUIValidationService.GetInstance(ServiceContainer.Instance).ValidateOtarProfileModel((ASTROOtarProfile)uiModel);
            }
        }
    }
    #endregion
    #region DMROtarProfile
    #endregion

    #endregion

}
