/*
 * Code-behind for a view marked for CapacityMaxLicenseMainRegion; it loads its XAML and binds to
 * the ControllersViewModel that MEF imports.
 */
using System.Windows.Controls;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;

namespace Pritatro.CommonCPS.RadioManagement.CapacityMaxLicense
{
    [ViewExportAttribute(RegionName = "CapacityMaxLicenseMainRegion")]
    public partial class ControllersView : UserControl
    {
        public ControllersView()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Write-only import: composition assigns the view model straight to DataContext.
        /// </summary>
        [System.ComponentModel.Composition.Import]
        public ControllersViewModel ViewModel
        {
            set
            {
                this.DataContext = value;
            }
        }
    }
}
