using System.Windows.Controls;

namespace Pritatro.CommonCPS.RadioManagement.DataMining
{
    public partial class SelectSetView : UserControl
    {
        public SelectSetView()
        {
            InitializeComponent();
        }
    }
}
