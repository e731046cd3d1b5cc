/*
 * Builds the add-configuration control from its markup. The code-behind does no other work and
 * sets no data context.
 */
using System.ComponentModel.Composition;
using System.Windows.Controls;

namespace Pritatro.CommonCPS.RadioManagement.Configuration
{
    /// <summary>
    /// Interaction logic for AddConfigurationView.xaml
    /// </summary>
    public partial class AddConfigurationView : UserControl
    {
        public AddConfigurationView()
        {
            InitializeComponent();
        }
    }
}
