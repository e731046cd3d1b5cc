/*
 * Code-behind for the operational job details view, exported into JobMainRegion. MEF injects
 * JobDetailsViewModel through the write-only ViewModel property as its DataContext.
 * JobsViewModel.ShowDetails navigates here for containers not marked ForReadWrite.
 */
using System.ComponentModel.Composition;
using System.Windows.Controls;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;

namespace Pritatro.CommonCPS.RadioManagement.Job
{
    /// <summary>
    /// Interaction logic for OperationalDetailsView.xaml
    /// </summary>
    [ViewExport(RegionName = "JobMainRegion")]
    public partial class OperationalDetailsView : UserControl
    {
        public OperationalDetailsView()
        {
            InitializeComponent();
        }

        [Import]
        public JobDetailsViewModel ViewModel
        {
            set { this.DataContext = value; }
        }
    }
}
