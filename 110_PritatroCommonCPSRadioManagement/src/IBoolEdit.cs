namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// Defines the properties of boolean editor for UI
    /// </summary>
    public interface IBoolEdit : IFieldEdit
    {
        /// <summary>
        /// Gets or sets a value indicating whether this instance is checked.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is checked; otherwise, <c>false</c>.
        /// </value>
        bool IsChecked { get; set; }
    }
}
