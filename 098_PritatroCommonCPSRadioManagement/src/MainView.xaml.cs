namespace Pritatro.CommonCPS.RadioManagement.PCRPrivacyKey
{
    using System.ComponentModel.Composition;
    using System.Windows.Controls;
    using Pritatro.CommonCPS.ResourceRepository;
    /// <summary>
    /// Interaction logic for MainView.xaml
    /// </summary>
   [Export("PCRPrivacyKeyMainView")]
    public partial class PCRPrivacyKeyMainView : UserControl
    {
        public PCRPrivacyKeyMainView()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// MEF supplies the view model and the setter makes it the DataContext for the context-menu
        /// command binding.
        /// </summary>
        [Import]
        public MainViewModel ViewModel { set { DataContext = value; } }
    }
}
