/*
 * Code-behind for the provisioning package selection view; its constructor only builds the
 * XAML-defined content.
 */
using System.Windows;

namespace Pritatro.CommonCPS.RadioManagement.Radio
{
    /// <summary>
    /// Interaction logic for SelectProvisioningPackageView.xaml.
    /// </summary>
    public partial class SelectProvisioningPackageView
    {
        public SelectProvisioningPackageView()
        {
            InitializeComponent();
        }
    }
}
