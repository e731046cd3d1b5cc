/*
 * Code-behind for the copy-sets-from-configuration popup, adding nothing beyond loading its markup
 * through InitializeComponent; layout and bindings live in the XAML.
 */
using System.Windows.Controls;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.Controls;

namespace Pritatro.CommonCPS.RadioManagement.ConfigurationEditor
{
    /// <summary>
    /// Interaction logic for CopySetFromConfigurationView.xaml
    /// </summary>
    public partial class CopySetFromConfigurationView : UserControl
    {
        public CopySetFromConfigurationView()
        {
            this.InitializeComponent();
        }
    }
}
