/*
 * Code-behind for the spell-check results grid, which must have a SpellCheckResultsViewModel as
 * its DataContext. It passes two kinds of grid input to that view model. A double-click on a data
 * row runs the view model's focus command with the row's item. A change in the grid's selection
 * copies the first selected item into SelectedSpellCheckResult, which the view model reads when it
 * opens help.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Common
{
    /// <summary>
    /// Interaction logic for SpellCheckResultsView.xaml
    /// </summary>
    public partial class SpellCheckResultsView
    {
        public SpellCheckResultsView()
        {
            // A class handler fires for every DataRecordPresenter in the application, not just
            // this view's grid, so OnMouseDoubleClick must filter by presenter.
            EventManager.RegisterClassHandler(typeof(DataRecordPresenter), DataRecordPresenter.MouseDoubleClickEvent,
                      new MouseButtonEventHandler(OnMouseDoubleClick));
            InitializeComponent();
            // This subscription has to follow InitializeComponent, because dgrResult only exists
            // once the XAML has loaded.
            dgrResult.SelectedItemsChanged += dgrResult_SelectedItemsChanged;
        }

        /// <summary>
        /// data record double click event handler.
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">mouse button event args</param>
        private void OnMouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            var data = (DataRecordPresenter)sender;
            // Double-clicks from other grids or on header rows are ignored here, so only result
            // items reach the command.
            if (data.DataPresenter != dgrResult || data.DataRecord is HeaderRecord) return;
            var viewModel = DataContext as SpellCheckResultsViewModel;
            viewModel.FocusOnRadioFeautreFieldCommand.Execute(data.DataRecord.DataItem);

        }

        ///<summary>
        ///dgrResult selection changed eventhandler
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">dg select item change event args</param>
        void dgrResult_SelectedItemsChanged(object sender, SelectedItemsChangedEventArgs e)
        {
            if (dgrResult.SelectedItems.Records.Count > 0)
            {
                // When several records are selected, only the first one is passed on.
                SpellCheckResultItem selectedItem = (dgrResult.SelectedItems.Records[0] as DataRecord).DataItem as SpellCheckResultItem;
                (this.DataContext as SpellCheckResultsViewModel).SelectedSpellCheckResult = selectedItem;
            }
            else
            {
                (this.DataContext as SpellCheckResultsViewModel).SelectedSpellCheckResult = null;
            }

        }
    }
}
