using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using Pritatro.CommonCPS.RadioManagement.Infrastructure.Models;
using Pritatro.CommonCPS.RadioManagement.Infrastructure.ViewModels;

namespace Pritatro.CommonCPS.RadioManagement.Infrastructure
{
    /// <summary>
    /// Joins a key grid of the older key screens to its view model: before an edited cell is
    /// taken the record is kept as it was, and an accepted edit is sent to the server as a change
    /// of that cell's field.
    /// </summary>
    public class EditModeCheckBehavior<T> where T : KeyRecord
    {
        private readonly XamDataGrid grid;

        public EditModeCheckBehavior(XamDataGrid grid)
        {
            this.grid = grid;
            grid.EditModeEnding += OnEditModeEnding;
            grid.EditModeEnded += OnEditModeEnded;
        }

        private IPCRKeyManagementViewModel ViewModel
        {
            get { return grid.DataContext as IPCRKeyManagementViewModel; }
        }

        private void OnEditModeEnding(object sender, EditModeEndingEventArgs e)
        {
            T record = e.Cell.Record.DataItem as T;
            if (e.AcceptChanges && record != null && ViewModel != null)
            {
                ViewModel.EnterEditMode(new object[] { record });
            }
        }

        private void OnEditModeEnded(object sender, EditModeEndedEventArgs e)
        {
            T record = e.Cell.Record.DataItem as T;
            if (e.ChangesAccepted && record != null && ViewModel != null)
            {
                ViewModel.ExitEditMode(record, e.Cell.Field.Name);
            }
        }
    }
}
