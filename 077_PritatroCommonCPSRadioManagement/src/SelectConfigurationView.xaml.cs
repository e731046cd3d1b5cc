/*
 * Code-behind for the configuration-selection popup; it only loads its markup through
 * InitializeComponent, defining no behavior itself.
 */
using System.Windows.Controls;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.ConfigurationEditor
{
    /// <summary>
    /// Interaction logic for SelectConfigurationView.xaml
    /// </summary>
    public partial class SelectConfigurationView : UserControl
    {
        public SelectConfigurationView()
        {
            this.InitializeComponent();
        }
    }
}
