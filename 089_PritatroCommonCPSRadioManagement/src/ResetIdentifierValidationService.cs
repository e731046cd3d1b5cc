using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using System.Linq;
using System.ComponentModel;

namespace Pritatro.CommonCPS.RadioManagement.LocalService
{
    /// <summary>
    /// Validate the context of Reset identifiers
    /// </summary>
    public class ResetIdentifierValidationService : IUIModelValidate
    {
        # region IUIModelValidate Members

        /// <summary>
        /// Validate the Reset Identifiers UI model and update the corresponding error summary fields
        /// </summary>
        /// <param name="uiModel">
        /// This is surely an instance of the ResetIdentifiersContext UI model.
        /// </param>
        /// <param name="e">
        /// Indicates which UI model property has changed in the UI. But this does not mean that other property is not changed, it's just tells
        /// that if you have set NotifyOnPropertyChanged = true in the Binding (from XAML code), then you would be receiving the Last changed 
        /// model property name.
        /// </param>
        public void Validate(UIModelBase uiModel, PropertyChangedEventArgs e)
        {
            // The Password error is updated only when that property itself changes.
            ResetIdentifiersContext context = uiModel as ResetIdentifiersContext;
            ASTROUIValidationService uivalidateService = ValidationServiceFactory.Instance.UIValidateService as ASTROUIValidationService;
            if (null != e)
            {
                string error = string.Empty;
                if (e.PropertyName == "Password")
                {
                    // Uses the same password rule as the add-radio form.
                    uivalidateService.ValidatePassWord(context.Password, out error);
                    context.PasswordError = error;
                }
            }
        }
        #endregion
    }
}
