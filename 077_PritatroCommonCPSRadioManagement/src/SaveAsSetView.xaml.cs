/*
 * Code-behind for a user control; its constructor does nothing beyond loading the XAML-defined
 * layout.
 */
using System.Windows.Controls;

namespace Pritatro.CommonCPS.RadioManagement.ConfigurationEditor
{
    /// <summary>
    /// SaveAsSetView.xaml 的交互逻辑
    /// </summary>
    public partial class SaveAsSetView : UserControl
    {
        public SaveAsSetView()
        {
            InitializeComponent();
        }
    }
}
