/*
 * A view of radio jobs whose code-behind only loads its XAML layout and adds no other logic.
 */
using System.Windows.Controls;

namespace Pritatro.CommonCPS.RadioManagement.ASTROOtarProfile
{
    /// <summary>
    /// Interaction logic for RadioJobsView.xaml
    /// </summary>
    public partial class RadioJobsView : UserControl
    {
        public RadioJobsView()
        {
            InitializeComponent();
        }
    }
}
