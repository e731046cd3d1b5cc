namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// Defines the property of string editor
    /// </summary>
    public interface IStringEdit
    {
        /// <summary>
        /// Gets or sets text.
        /// </summary>
        string Text { get; set; }

        /// <summary>
        /// Gets the max length of the text.
        /// </summary>
        int MaxLength { get; }
    }
}
