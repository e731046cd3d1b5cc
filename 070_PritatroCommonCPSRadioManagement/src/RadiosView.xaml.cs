/*
 * Code-behind for the radios list in the data profile module; the imported RadiosViewModel becomes
 * its data context.
 */
namespace Pritatro.CommonCPS.RadioManagement.ASTRODataProfile
{
    using Pritatro.CommonCPS.RadioManagement.Global;
    using Pritatro.CommonCPS.RadioManagement.Infrastructure;
    using System.ComponentModel.Composition;
    using System.Windows;

    [ViewExport(ViewNames.DP_RadiosView, RegionName = RegionNames.ASTRODataProfileMainRegion)]
    public partial class RadiosView
    {
        public RadiosView()
        {
            InitializeComponent();
        }

        [Import]
        public RadiosViewModel ViewModel{set => DataContext = value;}
        
        /// <summary>
        /// Same mode rule as the other grids: configuration mode hides the template column, and
        /// other modes hide the configuration column.
        /// </summary>
        private void uscRadios_Loaded(object sender, RoutedEventArgs e)
        {
            if (RuntimeInfo.ModeIdentifier == ModeIdentifier.Configuration)
            {
                dgrRadios.HideColumn("TemplateName");
            }
            else
            {
                dgrRadios.HideColumn("ConfigurationName");
            }
        }
    }
}
