/*
 * Contract for the batch-job list context: a paged BatchJob source, sort and deselect commands,
 * the current selection and a LoadData entry point.
 */
namespace Pritatro.CommonCPS.RadioManagement.MasterDetailJob
{
    using System.Collections.ObjectModel;
    using System.Windows.Input;

    using DataVirtualization;

    using Pritatro.CommonCPS.RadioManagement.Infrastructure.ViewModels;

    public interface IBatchJobContext : IContext
    {
        void LoadData();

        PagedCollection<BatchJob> ItemsSource { get; }

        ICommand SortCommand { get; set; }

        ICommand DeselectCommand { get; set; }

        ObservableCollection<BatchJob> SelectedItems { get; set; }
    }
}
