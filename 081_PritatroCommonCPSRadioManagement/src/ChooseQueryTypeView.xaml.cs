using System.Windows.Controls;

namespace Pritatro.CommonCPS.RadioManagement.DataMining
{
    public partial class ChooseQueryTypeView : UserControl
    {
        public ChooseQueryTypeView()
        {
            InitializeComponent();
        }
    }
}
