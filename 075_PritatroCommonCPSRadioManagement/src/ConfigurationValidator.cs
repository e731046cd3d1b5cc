/*
 * Implements IUIModelValidate with an empty Validate, so no checks run on any model or property
 * change.
 */
using System.ComponentModel;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.ConfigManagement
{
    class ConfigurationValidator : IUIModelValidate
    {
        #region IUIModelValidate Members

        public void Validate(UIModelBase uiModel, PropertyChangedEventArgs e)
        { }

        #endregion
    }
}
