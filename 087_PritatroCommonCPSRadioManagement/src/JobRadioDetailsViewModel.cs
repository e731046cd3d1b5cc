/*
 * Popup view model that JobDetailsViewModel.ShowRadioDetail creates for one radio. It keeps the
 * RadioDetails and exposes the radio's HistoricalJobs as the WPF default collection view for
 * binding.
 */
using Microsoft.Practices.Prism.Events;
using System.Windows.Data;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.Command;

namespace Pritatro.CommonCPS.RadioManagement.Job
{
    public class JobRadioDetailsViewModel : PopoupViewModelBase
    {
        public JobRadioDetailsViewModel(IEventAggregator eventAggregator, ICommandHandler commandHandler, RadioDetails detail)
            : base(eventAggregator, commandHandler)
        {
            this.Details = detail;
            // detail must not be null. ShowRadioDetail checks for a null lookup before
            // constructing this view model.
            this.Items = CollectionViewSource.GetDefaultView(detail.HistoricalJobs);
        }

        public RadioDetails Details { get; private set; }

        public System.ComponentModel.ICollectionView Items { get; private set; }
    }
}
