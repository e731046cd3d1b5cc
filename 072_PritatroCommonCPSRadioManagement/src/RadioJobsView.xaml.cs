/*
 * Code-behind for the radio job-history popup view; it only loads its XAML.
 */
using System.Windows.Controls;

namespace Pritatro.CommonCPS.RadioManagement.ASTROSystem
{
    /// <summary>
    /// Interaction logic for RadioJobsView.xaml
    /// </summary>
    public partial class RadioJobsView : UserControl
    {
        public RadioJobsView()
        {
            this.InitializeComponent();
        }
    }
}
