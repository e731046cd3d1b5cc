using System.ComponentModel.Composition;
using System.Windows.Controls;

namespace Pritatro.CommonCPS.RadioManagement.Configuration
{
    /// <summary>
    /// Interaction logic for ConfigurationMainview.xaml
    /// </summary>
    [Export("ConfigurationMainView")]
    public partial class ConfigurationMainView : UserControl
    {
        /// <summary>
        /// MEF creates this view by the contract name "ConfigurationMainView", so that string must
        /// match wherever the view is requested.
        /// </summary>
        public ConfigurationMainView()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Gets or sets the ViewModel
        /// </summary>
        [Import]
        public MainViewModel ViewModel { set { this.DataContext = value; } }
    }
}
