using System.Windows.Controls;

namespace Pritatro.CommonCPS.RadioManagement.DataMining
{
    public partial class LeaveQueryEditorView : UserControl
    {
        public LeaveQueryEditorView()
        {
            InitializeComponent();
        }
    }
}
