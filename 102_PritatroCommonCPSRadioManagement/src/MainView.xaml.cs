/*
 * Code-behind for the radio module's main view, exported under "RadioMainView" for "MainRegion",
 * whose injected view model becomes its DataContext.
 */
using System.ComponentModel.Composition;
using System.Windows.Controls;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;

namespace Pritatro.CommonCPS.RadioManagement.Radio
{
    [Export("RadioMainView")]
    [ViewExport(RegionName = "MainRegion")]
    public partial class RadioMainView : UserControl
    {
        public RadioMainView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The import has a setter only, so composition can assign the view model but the view
        /// never reads it back.
        /// </summary>
        [Import]
        public MainViewModel ViewModel
        {
            set
            {
                DataContext = value;
            }
        }
    }
}
