namespace Pritatro.CommonCPS.RadioManagement.PCRManageSystem
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for AddTGSARecordView.xaml
    /// </summary>
    public partial class AddTGSARecordView : UserControl
    {
        /// <summary>
        /// Construct add TGSA record view.
        /// </summary>
        public AddTGSARecordView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Set view model.
        /// </summary>
        [System.ComponentModel.Composition.Import]
        public AddTGSARecordViewModel ViewModel
        {
            // MEF sets this import after construction. Assigning it as DataContext is what lets
            // the XAML bindings to AddTGSARecordContext and the commands resolve.
            set { DataContext = value; }
        }
    }
}
