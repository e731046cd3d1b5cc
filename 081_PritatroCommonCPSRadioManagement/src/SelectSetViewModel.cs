using System;
using System.ComponentModel;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.DataMining
{
    /// <summary>
    /// The Select Set dialog of a query condition: the set chosen becomes the condition's value,
    /// or, where the set type needs a further selection, the dialog opens again on the sets under
    /// it.
    /// </summary>
    public class SelectSetViewModel : PopoupViewModelBase
    {
        public SelectSetViewModel(IEventAggregator eventAggregator, ServiceProxy serviceProxy, SelectSetForDataMiningContext selectSetContext)
            : base(eventAggregator, serviceProxy)
        {
            this.SelectSetContext = selectSetContext;
            this.SelectSetCommand = new DelegateCommand(this.SelectSet, this.CanSelectSet);
            this.SelectSetContext.PropertyChanged += new PropertyChangedEventHandler(SelectSetContext_PropertyChanged);
        }

        public DelegateCommand SelectSetCommand { get; private set; }

        public SelectSetForDataMiningContext SelectSetContext { get; private set; }

        private bool CanSelectSet()
        {
            try
            {
                return this.ServiceProxy.CommandHandler.BrowseSetForRefFieldCommand.CanExecute(this.SelectSetContext);
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex);
                return false;
            }
        }

        private void SelectSet()
        {
            try
            {
                this.ServiceProxy.CommandHandler.BrowseSetForRefFieldCommand.Execute(this.SelectSetContext);
                this.CloseCommand.Execute();
                if (this.SelectSetContext.IsFurtherSelectionNeeded)
                {
                    this.ServiceProxy.CommandHandler.PrepareBrowseSetForRefFieldCommand.Execute(this.SelectSetContext);
                }
            }
            catch (Exception ex)
            {
                this.SelectSetContext.ExceptionMessage = ExceptionHandler.Receive(ex);
            }
        }

        private void SelectSetContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "SelectedSet")
            {
                this.SelectSetContext.ExceptionMessage = string.Empty;
                this.SelectSetCommand.RaiseCanExecuteChanged();
            }
        }
    }
}
