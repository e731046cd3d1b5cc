using System.ComponentModel.Composition;
using System.Windows.Controls;

namespace Pritatro.CommonCPS.RadioManagement.PCRManageSystem
{
    /// <summary>
    /// The TGSA records of the selected DMR tier 3 system (FilterOption.TGSA).
    /// </summary>
    [Export("DMR3SystemTGSAView")]
    public partial class DMR3SystemTGSAView : UserControl
    {
        public DMR3SystemTGSAView()
        {
            InitializeComponent();
        }

        [Import]
        public DMR3SystemTGSAViewModel ViewModel
        {
            set { this.DataContext = value; }
        }
    }
}
