using Pritatro.CommonCPS.RadioManagement.UIModels;
using System.ComponentModel;

namespace Pritatro.CommonCPS.RadioManagement.LocalService
{
    /// <summary>
    /// Property changes in this context trigger no validation and no error properties are set.
    /// </summary>
    public class NewTELTERAHomeSetContextValidator : IUIModelValidate
    {
        /// <summary>
        ///  Use to valid the model property
        /// </summary>
        /// <param name="uiModel"></param>
        /// <param name="e"></param>
        public void Validate(UIModelBase uiModel, PropertyChangedEventArgs e)
        {
        }
    }
}
