using System.Collections.Specialized;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.Command;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Common
{
    /// <summary>
    /// The dialog that picks, from the radios a configuration change touched, the ones to write
    /// back; OK closes it with the choice left in the context's SelectedRadios, and IsConfirmed
    /// tells OK from cancel.
    /// </summary>
    public class SeletcMofiiedRadioViewMode : PopoupViewModelBase
    {
        public SeletcMofiiedRadioViewMode(IEventAggregator eventAggregator, ICommandHandler commandHandler, SelectModifiedRadioContext selectModifiedRadioContext)
            : base(eventAggregator, commandHandler)
        {
            this.SelectModifiedRadioContext = selectModifiedRadioContext;
            OKCommand = new DelegateCommand(Confirm, () => SelectModifiedRadioContext.SelectedRadios.Count > 0);
            this.SelectModifiedRadioContext.SelectedRadios.CollectionChanged += SelectedRadios_CollectionChanged;
        }

        public SelectModifiedRadioContext SelectModifiedRadioContext { get; private set; }

        public DelegateCommand OKCommand { get; private set; }

        public bool IsConfirmed { get; private set; }

        private void Confirm()
        {
            IsConfirmed = true;
            CloseCommand.Execute();
        }

        private void SelectedRadios_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            OKCommand.RaiseCanExecuteChanged();
        }
    }
}
