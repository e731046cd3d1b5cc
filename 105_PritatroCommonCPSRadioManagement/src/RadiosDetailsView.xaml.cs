/*
 * Code-behind for the view registered as "RL_RadiosDetailsView" in "RadioLicenseMainRegion"; the
 * imported view model is set as its DataContext, so XAML bindings resolve against
 * RadiosDetailsViewModel.
 */
using System.ComponentModel.Composition;
using System.Windows.Controls;

using Pritatro.CommonCPS.RadioManagement.Infrastructure;

namespace Pritatro.CommonCPS.RadioManagement.RadioLicense
{
    [ViewExport("RL_RadiosDetailsView", RegionName = "RadioLicenseMainRegion")]
    public partial class RadiosDetailsView : UserControl
    {
        public RadiosDetailsView()
        {
            InitializeComponent();
        }

        #region ViewModel

        [Import]
        public RadiosDetailsViewModel ViewModel
        {
            set
            {
                DataContext = value;
            }
        }

        #endregion
    }
}
