namespace Pritatro.CommonCPS.RadioManagement.PCRManageSystem
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for SelectSetFromConfigurationView.xaml
    /// </summary>
    public partial class SelectSetFromConfigurationView : UserControl
    {
        /// <summary>
        /// Construct select sets for TGSA view.
        /// </summary>
        public SelectSetFromConfigurationView()
        {
            InitializeComponent();
        }             
    }
}
