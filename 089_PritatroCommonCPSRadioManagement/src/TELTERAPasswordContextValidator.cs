/*
 * Checks one field of a TELTERA password form each time a property changes, and writes the
 * service's message into that field's error property. The name of the changed property decides
 * which value is checked and which error is set. Any other property name leaves every error
 * unchanged.
 */
using System.ComponentModel;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.LocalService
{
    /// <summary>
    /// Validation for TELTERA's Password
    /// </summary>
    public class TELTERAPasswordContextValidator : IUIModelValidate
    {
        #region IUIModelValidate Members

        /// <summary>
        /// Validate the specified model with changed property
        /// </summary>
        /// <param name="uiModel"></param>
        /// <param name="e"></param>
        public void Validate(UIModelBase uiModel, PropertyChangedEventArgs e)
        {
            IPBBUIValidationService service = ValidationServiceFactory.Instance.UIValidateService as IPBBUIValidationService;
            PBBUIPassword password          = uiModel as PBBUIPassword;

            // A model that is not a PBBUIPassword, or a call with no changed property, is ignored.
            if (e == null || password == null)
                return;

            string error = "";
            switch (e.PropertyName)
            {
                case "PasswordID":
                    service.ValidateTELTERAPasswordIDWithoutUniqueChecking(password.PasswordID, out error);
                    password.PasswordIDError = error;
                    break;
                case "NewPasswordID":
                    service.ValidateTELTERAPasswordIDWithoutUniqueChecking(password.NewPasswordID, out error);
                    password.NewPasswordIDError = error;
                    break;
                case "PasswordAlias":
                    service.IsPasswordAliasValidWithoutUniqueChecking(password.PasswordAlias, out error);
                    password.PasswordAliasError = error;
                    break;
                case "PasswordValue":
                    service.IsPasswordValid(password.PasswordValue, out error);
                    password.PasswordValueError = error;
                    break;
                case "ConfirmedPasswordValue":
                    // The comparison runs only when the confirmation itself changes. A later edit
                    // to PasswordValue runs its own case, which does not update
                    // ConfirmedPasswordValueError.
                    service.IsPasswordCompare(password.PasswordValue, password.ConfirmedPasswordValue, out error);
                    password.ConfirmedPasswordValueError = error;
                    break;
                case "ConfirmedNewPasswordValue":
                    service.IsPasswordCompare(password.NewPasswordValue, password.ConfirmedNewPasswordValue, out error);
                    password.ConfirmedNewPasswordValueError = error;
                    break;
                case "OldPasswordValue":
                    // The old value is compared with PasswordValue, not NewPasswordValue, and only
                    // OldPasswordValueError is set.
                    service.IsPasswordCompare(password.OldPasswordValue, password.PasswordValue, out error);
                    password.OldPasswordValueError = error;
                    break;
                case "NewPasswordValue":
                    service.IsPasswordValid(password.NewPasswordValue, out error);
                    password.NewPasswordValueError = error;
                    break;
            }
        }

        #endregion

    }
}
