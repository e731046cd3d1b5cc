using System.Windows.Controls;

namespace Pritatro.CommonCPS.RadioManagement.PCRManageSystem
{
    /// <summary>
    /// Interaction logic for TGSASiteSelectionView.xaml
    /// </summary>
    public partial class TGSASiteSelectionView : UserControl
    {
        public TGSASiteSelectionView()
        {
            InitializeComponent();
        }
    }
}
