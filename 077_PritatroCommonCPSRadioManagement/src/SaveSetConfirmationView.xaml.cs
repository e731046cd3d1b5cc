/*
 * Code-behind for a user control that only loads its XAML layout when it is constructed.
 */
using System.Windows.Controls;

namespace Pritatro.CommonCPS.RadioManagement.ConfigurationEditor
{
    /// <summary>
    /// SaveSetConfirmationView.xaml 的交互逻辑
    /// </summary>
    public partial class SaveSetConfirmationView : UserControl
    {
        public SaveSetConfirmationView()
        {
            InitializeComponent();
        }
    }
}
