using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace Pritatro.CommonCPS.RadioManagement.Controls
{
    /// <summary>
    /// A section title of a set editor that cannot be collapsed: its caption heads the field
    /// editors that follow it.
    /// </summary>
    public class RMAnchorNoExpander : HeaderedContentControl
    {
        public static readonly DependencyProperty CaptionProperty = DependencyProperty.Register(
            "Caption", typeof(string), typeof(RMAnchorNoExpander));

        public RMAnchorNoExpander()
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
