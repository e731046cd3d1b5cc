/*
 * Code-behind for the view registered as "RL_RadiosView" in "RadioLicenseMainRegion"; MEF sets the
 * imported RadiosViewModel as its DataContext, and the constructor adjusts columns once
 * InitializeComponent has created the controls.
 */
using System.ComponentModel.Composition;
using System.Windows.Controls;

using Pritatro.CommonCPS.RadioManagement.Infrastructure;

namespace Pritatro.CommonCPS.RadioManagement.RadioLicense
{
    [ViewExport("RL_RadiosView", RegionName = "RadioLicenseMainRegion")]
    public partial class RadiosView : UserControl
    {
        public RadiosView()
        {
            InitializeComponent();

            SetColumnVisibility();
        }

        #region ViewModel

        [Import]
        public RadiosViewModel ViewModel
        {
            set
            {
                DataContext = value;
            }
        }

        private void SetColumnVisibility()
        {
        }

        #endregion ViewModel
    }
}
