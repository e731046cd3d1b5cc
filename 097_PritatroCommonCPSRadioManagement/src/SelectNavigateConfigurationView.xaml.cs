namespace Pritatro.CommonCPS.RadioManagement.PCRManageSystem
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for SelectNavigateConfigurationView.xaml
    /// </summary>
    public partial class SelectNavigateConfigurationView : UserControl
    {
        /// <summary>
        /// Construct select navigate configuration view.
        /// </summary>
        public SelectNavigateConfigurationView()
        {
            // This view imports no view model, unlike the add-record views.
            InitializeComponent();
        }
    }
}
