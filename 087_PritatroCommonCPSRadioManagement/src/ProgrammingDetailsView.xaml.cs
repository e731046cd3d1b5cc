/*
 * Code-behind for the programming job details view, exported into JobMainRegion and bound to an
 * MEF-injected JobDetailsViewModel. JobsViewModel.ShowDetails navigates here for containers marked
 * ForReadWrite.
 */
using System.ComponentModel.Composition;
using System.Windows;
using System.Windows.Controls;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;

namespace Pritatro.CommonCPS.RadioManagement.Job
{
    /// <summary>
    /// Interaction logic for ProgrammingDetailsView.xaml
    /// </summary>
    [ViewExport(RegionName = "JobMainRegion")]
    public partial class ProgrammingDetailsView : UserControl
    {
        public ProgrammingDetailsView()
        {
            InitializeComponent();
        }

        [Import]
        public JobDetailsViewModel ViewModel
        {
            set { this.DataContext = value; }
        }

        /// <summary>
        /// Each time this Loaded handler runs, it hides the ProductIdentifier column of the jobs
        /// grid.
        /// </summary>
        void uscProgrammingDetailsView_Loaded(object sender, RoutedEventArgs e)
        {
            dgrConfigurationProgrammingJobs.HideColumn("ProductIdentifier");
        }
    }
}
