/*
 * Code-behind for a user control that only loads its layout from XAML and has no logic of its own.
 */
using System.Windows.Controls;

namespace Pritatro.CommonCPS.RadioManagement.ConfigurationEditor
{
    /// <summary>
    /// Interaction logic for ShowRelatedConfigurationsView.xaml
    /// </summary>
    public partial class ShowRelatedConfigurationsView : UserControl
    {
        public ShowRelatedConfigurationsView()
        {
            InitializeComponent();
        }
    }
}
