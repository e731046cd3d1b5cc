using System.Windows;

namespace Pritatro.CommonCPS.RadioManagement.Controls
{
    /// <summary>
    /// Represent an option for rendering the tab header.
    /// </summary>
    public enum RMTabHeaderStyle
    {
        /// <summary>
        /// Render header as the icon.
        /// </summary>
        Icon,

        /// <summary>
        /// Render header as both the icon and the text (as set on the label)
        /// </summary>
        IconWithText,

        /// <summary>
        /// Render header as text (as set on the label)
        /// </summary>
        Text,
    }
}
