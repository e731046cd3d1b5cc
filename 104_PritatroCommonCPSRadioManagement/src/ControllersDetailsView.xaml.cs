/*
 * Code-behind for a view marked for CapacityMaxLicenseMainRegion; it loads its XAML and takes its
 * data context from an imported ControllersDetailsViewModel.
 */
using System.Windows;
using System.Windows.Controls;
using Pritatro.CommonCPS.RadioManagement.Controls;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;

namespace Pritatro.CommonCPS.RadioManagement.CapacityMaxLicense
{
    [ViewExportAttribute(RegionName = "CapacityMaxLicenseMainRegion")]
    public partial class ControllersDetailsView : UserControl
    {
        public ControllersDetailsView()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// MEF sets this write-only property during composition, so the XAML bindings resolve
        /// against the imported view model.
        /// </summary>
        [System.ComponentModel.Composition.Import]
        public ControllersDetailsViewModel ViewModel
        {
            set
            {
                this.DataContext = value;
            }
        }
    }
}
