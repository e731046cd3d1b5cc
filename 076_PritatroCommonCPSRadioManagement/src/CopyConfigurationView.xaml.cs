/*
 * Builds the copy-configuration control from its markup. The code-behind sets no data context.
 */
using System.Windows.Controls;

namespace Pritatro.CommonCPS.RadioManagement.Configuration
{
    /// <summary>
    /// Interaction logic for CopyConfigurationView.xaml
    /// </summary>
    public partial class CopyConfigurationView : UserControl
    {
        public CopyConfigurationView()
        {
            InitializeComponent();
        }
    }
}
