/*
 * Drives the add-sets popup over an injected AddSetsContext. The Add command passes the context to
 * the service's AddOneSet handler and closes the popup on success, or writes the failure into the
 * context's ExceptionMessage. Any other context property change clears that message and re-queries
 * whether adding is allowed. A second command replaces the context's selected sets with a list
 * from the view.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Microsoft.Practices.Prism;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.Controls;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Microsoft.Practices.Prism.Logging;

namespace Pritatro.CommonCPS.RadioManagement.ConfigurationEditor
{
    public class AddSetsViewModel : PopoupViewModelBase
    {

        public AddSetsViewModel(IEventAggregator eventAggregator, ServiceProxy serviceProxy, AddSetsContext addSetsContext)
            : base(eventAggregator, serviceProxy)
        {
            AddSetsContext = addSetsContext;
            AddSetsContext.PropertyChanged += this.AddSetsContext_PropertyChanged;
            AddSetsCommand = new DelegateCommand(this.AddSets, this.CanAddSets);
            UpdateSelectedSetsCommand = new DelegateCommand<List<UIModelBase>>(UpdateSelectedSets);
        }

        public AddSetsContext AddSetsContext { get; private set; }
        public DelegateCommand AddSetsCommand { get; private set; }
        public DelegateCommand<List<UIModelBase>> UpdateSelectedSetsCommand { get; private set; }

        private void AddSets()
        {
            try
            {
                // The wait cursor is disposed even when Execute throws, and Close runs only after
                // a successful add, so a failure leaves the popup open with its message.
                using (var wc = new WaitCursor())
                {
                    ServiceProxy.CommandHandler.AddOneSet.Execute( new object[] { AddSetsContext });
                    this.CloseCommand.Execute();
                }
            }
            catch (Exception e)
            {
                AddSetsContext.ExceptionMessage = ExceptionHandler.Receive(e);
            }
        }

        private void UpdateSelectedSets(List<UIModelBase> sets)
        {
            // The cast throws when the injected context is not an AddSetWithReferContext, so this
            // command only works with that context.
            var selectedSets = ((AddSetWithReferContext)AddSetsContext).SelectedSets;
            selectedSets.Clear();
            // Items are cast to Set as they are enumerated, so the list may hold only Set
            // instances.
            foreach (Set set in sets)
            {
                selectedSets.Add(set);
            }
        }

        private bool CanAddSets()
        {
            try
            {
                return ServiceProxy.CommandHandler.AddOneSet.CanExecute(new object[] { AddSetsContext });
            }
            catch (Exception e)
            {
                // A failing check is passed to the handler but its message is dropped, and adding
                // counts as disabled.
                ExceptionHandler.Receive(e);
                return false;
            }
        }

        void AddSetsContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Skipping ExceptionMessage changes keeps the handler's own write below from
            // re-entering it, and keeps a freshly shown error from being cleared at once.
            if (e.PropertyName == "ExceptionMessage")
                return;

            AddSetsContext.ExceptionMessage = string.Empty;
            AddSetsCommand.RaiseCanExecuteChanged();
        }


    }
}
