namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// Defines the common properties of editor field for UI
    /// </summary>
    public interface IFieldEdit
    {
        /// <summary>
        /// Gets a value indicating whether this instance is applicable.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is applicable; otherwise, <c>false</c>.
        /// </value>
        bool IsApplicable { get; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is editable.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is editable; otherwise, <c>false</c>.
        /// </value>
        bool IsEditable { get; set; }

        /// <summary>
        /// Gets a value indicating whether this instance is valid.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is valid; otherwise, <c>false</c>.
        /// </value>
        bool IsValid { get; }

        /// <summary>
        /// Gets a value indicating whether this instance is visible.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is visible; otherwise, <c>false</c>.
        /// </value>
        bool IsVisible { get; }

        /// <summary>
        /// Gets the field name.
        /// </summary>
        string Name { get; }

        /// <summary>
        /// Gets or sets the field label.
        /// </summary>
        string Label { get; set; }
        
        /// <summary>
        /// Gets or sets a value indicating whether [self change only].
        /// </summary>
        /// <value>
        ///     <c>true</c> if [self change only]; otherwise, <c>false</c>.
        /// </value>
        bool IsSelfChangeOnly { get; set; }

        /// <summary>
        /// Raise the property changed event
        /// </summary>
        void RaisePropertyChanged();
    }
}
