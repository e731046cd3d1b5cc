using Pritatro.CommonCPS.RadioManagement.UIModels;
using System.ComponentModel;

namespace Pritatro.CommonCPS.RadioManagement.LocalService
{
    /// <summary>
    /// Use to valid context when context changed.
    /// For diff context type has diff kinds of validation method.
    /// It define corresponding methods.
    /// </summary>
    public class PCRTGSARecordContextValidator : IUIModelValidate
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
