/*
 * Code-behind for the job container list view, exported into JobMainRegion. MEF injects
 * JobsViewModel through the write-only ViewModel property, which becomes the DataContext.
 * OperationalJobs and ProgrammingJobs derive from it.
 */
using System.ComponentModel.Composition;
using System.Windows.Controls;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;

namespace Pritatro.CommonCPS.RadioManagement.Job
{
    /// <summary>
    /// Interaction logic for JobsView.xaml
    /// </summary>
    [ViewExport(RegionName = "JobMainRegion")]
    public partial class JobsView : UserControl
    {
        public JobsView()
        {
            InitializeComponent();
        }

        [Import]
        public JobsViewModel ViewModel
        {
            set { this.DataContext = value; }
        }
    }
}
