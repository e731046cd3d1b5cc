/*
 * Code-behind for the radio details grid. On load it hides the template or configuration column
 * according to the application mode, and it creates a range fill manager for the grid once.
 */
using System.ComponentModel.Composition;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.UI.CellRangeFill;
using System.Windows;

namespace Pritatro.CommonCPS.RadioManagement.ASTRODataProfile
{
    [ViewExport(ViewNames.DP_RadioDetailsView, RegionName = RegionNames.ASTRODataProfileMainRegion)]
    public partial class RadioDetailsView
    {
        private CellRangeFillManager fillManager;

        public RadioDetailsView()
        {
            InitializeComponent();
        }

        [Import]
        public RadioDetailsViewModel ViewModel{set => DataContext = value;}
        
        private void RadioDetailsView_OnLoaded(object sender, RoutedEventArgs e)
        {
            // The column is hidden here rather than removed, unlike the combined view, which
            // removes columns in its constructor.
            if (RuntimeInfo.ModeIdentifier == ModeIdentifier.Configuration)
            {
                dgrDataProfiles.HideColumn("TemplateName");
            }
            else
            {
                dgrDataProfiles.HideColumn("ConfigurationName");
            }
            // Guards against Loaded firing repeatedly, which would otherwise create a fill manager
            // for each load.
            if (fillManager == null)
            {
                fillManager = FillManagerFactory.CreateFillManager(dgrDataProfiles);
            }    
        }
    }
}
