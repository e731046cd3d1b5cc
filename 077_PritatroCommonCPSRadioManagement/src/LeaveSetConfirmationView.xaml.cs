/*
 * Code-behind for a user control whose constructor only loads the layout defined in its XAML.
 */
using System.Windows.Controls;

namespace Pritatro.CommonCPS.RadioManagement.ConfigurationEditor
{
    /// <summary>
    /// LeaveSetConfirmationView.xaml 的交互逻辑
    /// </summary>
    public partial class LeaveSetConfirmationView : UserControl
    {
        public LeaveSetConfirmationView()
        {
            InitializeComponent();
        }
    }
}
