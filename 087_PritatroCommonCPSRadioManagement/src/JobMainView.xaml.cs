/*
 * Code-behind for the job module's main view, exported under the name "JobMainView". MEF injects
 * MainViewModel through the write-only ViewModel property, which becomes the DataContext.
 */
using System.ComponentModel.Composition;
using System.Windows.Controls;

namespace Pritatro.CommonCPS.RadioManagement.Job
{
    /// <summary>
    /// Interaction logic for JobMainView.xaml
    /// </summary>
    [Export("JobMainView")]
    public partial class JobMainView : UserControl
    {
        public JobMainView()
        {
            InitializeComponent();
        }

        [Import]
        public MainViewModel ViewModel
        {
            set { this.DataContext = value; }
        }
    }
}
