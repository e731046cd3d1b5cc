/*
 * Shows the symmetric keys in an Infragistics data grid, exported under the contract name
 * PCRSymmetricKeyMainView, with the imported MainViewModel as its data context. Whenever the
 * grid's selection changes, it is copied into the view model's SelectedItems.
 */
using System.ComponentModel.Composition;
using System.Linq;
using System.Windows.Controls;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;

namespace Pritatro.CommonCPS.RadioManagement.PCRSymmetricKey
{
    /// <summary>
    /// Interaction logic for MainView.xaml
    /// </summary>
    [Export("PCRSymmetricKeyMainView")]
    public partial class PCRSymmetricKeyMainView : UserControl
    {
        public PCRSymmetricKeyMainView()
        {
            InitializeComponent();
        }
        [Import]
        public MainViewModel ViewModel
        {
            set
            {
                this.DataContext = value;
            }
        }

        /// <summary>
        /// The keys selected in the grid are the view model's SelectedItems, which Delete acts on.
        /// </summary>
        private void dgrPCRSymmetricKeys_SelectedItemsChanged(object sender, SelectedItemsChangedEventArgs e)
        {
            MainViewModel viewModel = DataContext as MainViewModel;
            // The list is rebuilt from scratch on each change, so after every event it matches the
            // grid. Only DataRecord rows are taken and any other record kinds are skipped.
            viewModel.SelectedItems.Clear();
            foreach (DataRecord record in dgrPCRSymmetricKeys.SelectedItems.Records.OfType<DataRecord>())
            {
                viewModel.SelectedItems.Add((UIModels.PCRKeyBase)record.DataItem);
            }
        }
    }
}
