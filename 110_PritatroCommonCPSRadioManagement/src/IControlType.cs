namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// Interface of control type
    /// </summary>
    public interface IControlType
    {
        /// <summary>
        /// Gets the type of the control.
        /// </summary>
        /// <value>
        /// The type of the control.
        /// </value>
        string ControlType { get; }
    }
}
