namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    using System.ComponentModel;

    /// <summary>
    /// Defines property that UIModel can use to validate value
    /// </summary>
    public interface IUIModelValidate
    {
        /// <summary>
        /// Validates the specified value and generates error in UI model.
        /// </summary>
        /// <param name="uiModel">The UI model.</param>
        /// <param name="e">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
        void Validate(UIModelBase uiModel, PropertyChangedEventArgs e);
    }
}
