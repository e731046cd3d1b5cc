/*
 * Builds the import-configurations control from its markup. The code-behind sets no data context.
 */
using System.Windows.Controls;

namespace Pritatro.CommonCPS.RadioManagement.Configuration
{
    /// <summary>
    /// Interaction logic for ImportConfigurationsView.xaml
    /// </summary>
    public partial class ImportConfigurationsView : UserControl
    {
        public ImportConfigurationsView()
        {
            InitializeComponent();
        }
    }
}
