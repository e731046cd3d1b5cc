using System.ComponentModel.Composition;
using System.Windows;
using System.Windows.Controls;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;

namespace Pritatro.CommonCPS.RadioManagement.ASTROSystem
{
    /// <summary>
    /// Interaction logic for RadiosView.xaml
    /// </summary>
    [ViewExport("S_RadiosView", RegionName = "ASTROSystemMainRegion")]
    public partial class RadiosView : UserControl
    {
        public RadiosView()
        {
            this.InitializeComponent();
        }

        [Import]
        public RadiosViewModel ViewModel
        {
            set
            {
                this.DataContext = value;
            }
        }

        /// <summary>
        /// Hides the column that does not apply to the current mode: TemplateName in configuration mode,
        /// ConfigurationName in other modes.
        /// </summary>
        private void uscRadios_Loaded(object sender, RoutedEventArgs e)
        {
            dgrRadios.HideColumn(RuntimeInfo.ModeIdentifier == ModeIdentifier.Configuration ? "TemplateName" : "ConfigurationName");
        }
    }
}
