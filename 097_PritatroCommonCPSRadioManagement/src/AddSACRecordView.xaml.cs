namespace Pritatro.CommonCPS.RadioManagement.PCRManageSystem
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for AddSACRecordView.xaml
    /// </summary>
    public partial class AddSACRecordView : UserControl
    {
        /// <summary>
        /// Construct add SAC record view.
        /// </summary>
        public AddSACRecordView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Set view model.
        /// </summary>
        [System.ComponentModel.Composition.Import]
        public AddSACRecordViewModel ViewModel
        {
            // MEF sets this import after construction. Assigning it as DataContext is what lets
            // the XAML bindings to AddSACRecordContext and the commands resolve.
            set { DataContext = value; }
        }
    }
}
