/*
 * A TextBlock whose default style key is its own type, so a theme style keyed by RMTextBlock
 * applies.
 */
using System.Windows;
using System.Windows.Controls;

namespace Pritatro.CommonCPS.RadioManagement.Controls
{
    public class RMTextBlock : TextBlock
    {
        static RMTextBlock()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(RMTextBlock),
                new FrameworkPropertyMetadata(typeof(RMTextBlock)));
        }
    }
}
