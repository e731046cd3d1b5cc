using System.Windows.Controls;

namespace Pritatro.CommonCPS.RadioManagement.DataMining
{
    public partial class CopyQueryView : UserControl
    {
        public CopyQueryView()
        {
            InitializeComponent();
        }
    }
}
