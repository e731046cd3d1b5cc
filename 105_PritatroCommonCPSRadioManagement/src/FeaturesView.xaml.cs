/*
 * Hosts the feature summary table in the radio-licence main region; MEF injects FeaturesViewModel
 * through the setter-only ViewModel property, which becomes the DataContext.
 */
using System.ComponentModel.Composition;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using System.Windows.Controls;

namespace Pritatro.CommonCPS.RadioManagement.RadioLicense
{
    [ViewExport("RL_FeaturesView", RegionName = "RadioLicenseMainRegion")]
    public partial class FeaturesView : UserControl
    {
        public FeaturesView()
        {
            InitializeComponent();
        }

        [Import]
        public FeaturesViewModel ViewModel
        {
            set { DataContext = value; }
        }
    }
}
