/*
 * Code-behind for the privacy key list, exported under a contract name. It gets MainViewModel by
 * import as its DataContext and copies the rows selected in the grid into that view model.
 */
namespace Pritatro.CommonCPS.RadioManagement.PCRPrivacyKey
{
    using System.ComponentModel.Composition;
    using System.Linq;
    using System.Windows.Controls;
    using Infragistics.Windows.DataPresenter;
    using Infragistics.Windows.DataPresenter.Events;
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

        [Import]
        public MainViewModel ViewModel { set { DataContext = value; } }

        /// <summary>
        /// The keys selected in the grid are the view model's SelectedItems, which Delete acts on.
        /// </summary>
        private void dgrPCRPrivacyKeys_SelectedItemsChanged(object sender, SelectedItemsChangedEventArgs e)
        {
            MainViewModel viewModel = DataContext as MainViewModel;
            // The list is rebuilt on every selection change, so it matches the grid exactly and
            // does not build up old entries.
            viewModel.SelectedItems.Clear();
            // OfType skips records that are not DataRecord, such as group-by records, and each row
            // that is left has its bound item cast to PCRKeyBase.
            foreach (DataRecord record in dgrPCRPrivacyKeys.SelectedItems.Records.OfType<DataRecord>())
            {
                viewModel.SelectedItems.Add((UIModels.PCRKeyBase)record.DataItem);
            }
        }
    }
}
