/*
 * Code-behind for the add-sets popup whose constructor only loads the markup through
 * InitializeComponent, so layout and bindings are defined in the XAML.
 */
using Pritatro.CommonCPS.RadioManagement.Controls;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using System.Windows;
using System.Windows.Controls;

namespace Pritatro.CommonCPS.RadioManagement.ConfigurationEditor
{
    /// <summary>
    /// Interaction logic for AddSetsView.xaml
    /// </summary>
    public partial class AddSetsView : UserControl
    {
        public AddSetsView()
        {
            this.InitializeComponent();
        }
    }
}
