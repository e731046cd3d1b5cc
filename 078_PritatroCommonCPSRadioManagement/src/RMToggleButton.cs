/*
 * A ToggleButton whose default style key is its own type, so a theme style keyed by RMToggleButton
 * applies.
 */
using System.Windows;
using System.Windows.Controls.Primitives;

namespace Pritatro.CommonCPS.RadioManagement.Controls
{
    public class RMToggleButton : ToggleButton
    {
        static RMToggleButton()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(RMToggleButton),
                new FrameworkPropertyMetadata(typeof(RMToggleButton)));
        }
    }
}
