/*
 * Hosts the radio-licence main screen, exported under the contract name RadioLicenseMainView; MEF
 * injects a MainViewModel through the setter-only ViewModel property, which becomes the
 * DataContext.
 */
using System.ComponentModel.Composition;
using System.Windows.Controls;
using Microsoft.Practices.Prism.Regions;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.RadioLicense
{
    [Export("RadioLicenseMainView")]
    public partial class RadioLicenseMainView : UserControl
    {
        public RadioLicenseMainView()
        {
            InitializeComponent();
        }

        [Import]
        public MainViewModel ViewModel
        {
            set { DataContext = value; }
        }
    }
}
