/*
 * A view for OTAR profiles that is placed in a named region. Composition supplies its view model
 * as the data context. When it loads, the grid keeps either the template-name or
 * configuration-name column, depending on the runtime mode.
 */
using System.ComponentModel.Composition;
using System.Windows;
using System.Windows.Controls;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;

namespace Pritatro.CommonCPS.RadioManagement.ASTROOtarProfile
{
    /// <summary>
    /// Interaction logic for OtarProfilesView.xaml
    /// </summary>
    [ViewExport("ASTRO_OtarProfilesView", RegionName = "ASTROOtarProfileMainRegion")]
    public partial class OtarProfilesView : UserControl
    {
        public OtarProfilesView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The container injects the view model through this write-only property, and setting
        /// DataContext binds the XAML to it.
        /// </summary>
        [Import]
        public OtarProfilesViewModel ViewModel { set { DataContext = value; } }

        private void OtarProfilesView_OnLoaded(object sender, RoutedEventArgs e)
        {
            // Configuration mode hides the template name; every other mode hides the configuration
            // name.
            if (RuntimeInfo.ModeIdentifier == ModeIdentifier.Configuration)
            {
                dgrOtarProfiles.HideColumn("TemplateName");
            }
            else
            {
                dgrOtarProfiles.HideColumn("ConfigurationName");
            }
        }
    }
}
