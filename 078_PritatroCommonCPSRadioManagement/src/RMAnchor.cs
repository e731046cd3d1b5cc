using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace Pritatro.CommonCPS.RadioManagement.Controls
{
    /// <summary>
    /// A section of a set editor that the editor's anchor list jumps to: an expander headed by its
    /// caption, expanded when a field inside it is shown (Utility.ExpandedExpander).
    /// </summary>
    public class RMAnchor : Expander
    {
        public static readonly DependencyProperty CaptionProperty = DependencyProperty.Register(
            "Caption", typeof(string), typeof(RMAnchor));

        public RMAnchor()
        {
            SetBinding(HeaderProperty, new Binding("Caption") { Source = this });
        }

        public string Caption
        {
            get { return (string)GetValue(CaptionProperty); }
            set { SetValue(CaptionProperty, value); }
        }
    }
}
