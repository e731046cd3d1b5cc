using System.ComponentModel.Composition;
using System.Windows.Controls;

namespace Pritatro.CommonCPS.RadioManagement.PCRManageSystem
{
    /// <summary>
    /// The SAC records of the selected DMR tier 3 system (FilterOption.SAC).
    /// </summary>
    [Export("DMR3SystemSACView")]
    public partial class DMR3SystemSACView : UserControl
    {
        public DMR3SystemSACView()
        {
            InitializeComponent();
        }

        [Import]
        public DMR3SystemSACViewModel ViewModel
        {
            set { this.DataContext = value; }
        }
    }
}
