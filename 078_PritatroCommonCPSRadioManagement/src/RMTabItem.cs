/*
 * A TabItem with two extra dependency properties, HeaderStyle and Icon, for its style to read. Its
 * default style key is its own type, so a theme style keyed by RMTabItem applies.
 */
using System.Windows;
using System.Windows.Controls;

namespace Pritatro.CommonCPS.RadioManagement.Controls
{
    public class RMTabItem : TabItem
    {
        public static readonly DependencyProperty HeaderStyleProperty;
        public static readonly DependencyProperty IconProperty;

        public RMTabHeaderStyle HeaderStyle
        {
            get
            {
                return (RMTabHeaderStyle)GetValue(HeaderStyleProperty);
            }
            set
            {
                SetValue(HeaderStyleProperty, value);
            }
        }

        public FrameworkElement Icon
        {
            get
            {
                return (FrameworkElement)GetValue(IconProperty);
            }
            set
            {
                SetValue(IconProperty, value);
            }
        }

        static RMTabItem()
        {
            // Registered without metadata, so both properties start at their type's default value
            // until set.
            HeaderStyleProperty = DependencyProperty.Register("HeaderStyle", typeof(RMTabHeaderStyle), typeof(RMTabItem));
            IconProperty = DependencyProperty.Register("Icon", typeof(FrameworkElement), typeof(RMTabItem));
            DefaultStyleKeyProperty.OverrideMetadata(typeof(RMTabItem),
                new FrameworkPropertyMetadata(typeof(RMTabItem)));
        }
    }
}
