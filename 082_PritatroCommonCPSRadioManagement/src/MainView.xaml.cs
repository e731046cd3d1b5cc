/*
 * Firmware list view exported to MEF under a contract name. It receives its view model through an
 * import, binds it as the data context, and hides three columns of the firmware grid once the
 * control has loaded.
 */
using System.ComponentModel.Composition;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.Events;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.PackageBase;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.Server.CommonDBConstants;

namespace Pritatro.CommonCPS.RadioManagement.Firmware
{
    /// <summary>
    /// Interaction logic for MainView.xaml
    /// </summary>
    [Export("FirmwareMainView")]
    public partial class FirmwareMainView : UserControl
    {
        public FirmwareMainView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// This is a write-only import: MEF injects the view model here, and the setter binds it as
        /// DataContext so the XAML bindings resolve against it. There is no getter to read it back.
        /// </summary>
        [Import]
        public MainViewModel ViewModel
        {
            set
            {
                this.DataContext = value;
            }
        }

        private void uscFirmwares_Loaded(object sender, RoutedEventArgs e)
        {
            //Remove the Codeplug property column from dgrFirmwares
            dgrFirmwares.HideColumn("Codeplug");
            //Remove the ModelNumber property column from dgrFirmwares
            dgrFirmwares.HideColumn("ModelNumber");

            // Region is hidden as well, so three columns are hidden each time the control's Loaded
            // event fires.
            dgrFirmwares.HideColumn("Region");
        }
    }
}
