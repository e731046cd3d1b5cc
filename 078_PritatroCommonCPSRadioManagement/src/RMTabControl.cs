/*
 * A TabControl whose default style key is its own type, so a theme style keyed by RMTabControl
 * applies.
 */
using System.Windows;
using System.Windows.Controls;

namespace Pritatro.CommonCPS.RadioManagement.Controls
{
    public class RMTabControl : TabControl
    {
        static RMTabControl()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(RMTabControl),
                new FrameworkPropertyMetadata(typeof(RMTabControl)));
        }
    }
}
