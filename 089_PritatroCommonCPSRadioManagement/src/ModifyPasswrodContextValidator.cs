/*
 * Accepts every property change on the password-modification model without checking anything;
 * Validate has an empty body and sets no errors.
 */
using Pritatro.CommonCPS.RadioManagement.UIModels;
using System.ComponentModel;

namespace Pritatro.CommonCPS.RadioManagement.LocalService
{
    public class ModifyPasswrodContextValidator : IUIModelValidate
    {
        #region IUIModelValidate Members

        public void Validate(UIModelBase uiModel, PropertyChangedEventArgs e)
        {
            //not validate in current
        }
        #endregion
    }
}
