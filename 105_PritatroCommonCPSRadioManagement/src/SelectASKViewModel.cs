using ASK.Interface;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.Command;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using System;

namespace Pritatro.CommonCPS.RadioManagement.RadioLicense
{
    /// <summary>
    /// Pop-up view model that pairs each radio of the CFS with an ASTRO System Key. The pairs are
    /// kept in the context's RadioASKMapping; OK is enabled by the command handler once every
    /// radio has its key, and it marks the context as selected, which is what the caller of the
    /// dialog reads once it is closed.
    /// </summary>
    public class SelectASKViewModel : PopoupViewModelBase
    {
        public SelectASKViewModel(IEventAggregator eventAggregator, ICommandHandler commandHandler, SelectASKForCFSContext selectASKForCFSContext)
            : base(eventAggregator, commandHandler)
        {
            this.SelectASKForCFSContext = selectASKForCFSContext;
            // A reused context must not report a choice made in an earlier dialog.
            this.SelectASKForCFSContext.IsSelected = false;
            this.ASKChangedCommand = new DelegateCommand<object[]>(this.ASKChanged);
            this.SelectASKCommand = new DelegateCommand(this.SelectASK, this.CanSelectASK);
        }

        public SelectASKForCFSContext SelectASKForCFSContext { get; private set; }

        /// <summary>
        /// Takes the radio and the key chosen for it; no key takes the radio's choice back.
        /// </summary>
        public DelegateCommand<object[]> ASKChangedCommand { get; private set; }

        public DelegateCommand SelectASKCommand { get; private set; }

        private void ASKChanged(object[] paras)
        {
            RadioBase radio = paras[0] as RadioBase;
            ISystemKeyData ask = paras[1] as ISystemKeyData;
            if (radio == null)
            {
                return;
            }

            if (ask == null)
            {
                this.SelectASKForCFSContext.RadioASKMapping.Remove(radio);
            }
            else
            {
                this.SelectASKForCFSContext.RadioASKMapping[radio] = ask;
            }

            // The mapping raises nothing when its entries change, so OK is re-queried here.
            this.SelectASKCommand.RaiseCanExecuteChanged();
        }

        private void SelectASK()
        {
            try
            {
                this.CommandHandler.SelectASKForCFSCommand.Execute(new object[] { this.SelectASKForCFSContext });
                this.SelectASKForCFSContext.IsSelected = true;
                this.CloseCommand.Execute();
            }
            catch (Exception ex)
            {
                this.SelectASKForCFSContext.ExceptionMessage = ExceptionHandler.Receive(ex, false, false);
            }
        }

        private bool CanSelectASK()
        {
            try
            {
                return this.CommandHandler.SelectASKForCFSCommand.CanExecute(new object[] { this.SelectASKForCFSContext });
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex, false, false);
                return false;
            }
        }
    }
}
