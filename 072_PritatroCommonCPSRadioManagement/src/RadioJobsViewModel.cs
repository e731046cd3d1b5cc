/*
 * Popup view model for one radio. It keeps the given RadioDetails and exposes the radio's
 * historical jobs as a collection view for binding.
 */
using System.ComponentModel;
using System.Windows.Data;
using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.Command;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.ASTROSystem
{
    public class RadioJobsViewModel : PopoupViewModelBase
    {
        public RadioJobsViewModel(IEventAggregator eventAggregator, ICommandHandler commandHandler, RadioDetails detail)
            : base(eventAggregator, commandHandler)
        {
            this.Details = detail;
            // The default view is shared with any other caller asking for the default view of the
            // same HistoricalJobs collection.
            this.Items = CollectionViewSource.GetDefaultView(detail.HistoricalJobs);
        }

        public RadioDetails Details { get; private set; }

        public ICollectionView Items { get; private set; }
    }
}
