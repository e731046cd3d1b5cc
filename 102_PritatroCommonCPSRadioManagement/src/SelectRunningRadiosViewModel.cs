/*
 * View model for a popup that lets the user choose running radios and cancel their jobs. The
 * chosen radios live in SelectRunningRadiosContext.SelectRunningRadios, which per-row and
 * select-all changes edit. That collection's CollectionChanged handler clears any error and
 * re-queries SelectRunningRadiosCommand, so the edit methods do not do it themselves. The command
 * hands both its enabled check and its action to CommandHandler.CancelRunningJobsCommand with the
 * whole context as argument, and a successful run closes the popup. Other context property changes
 * also clear the error and re-query the command.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.ViewModel;
using Pritatro.CommonCPS.RadioManagement.Command;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Radio
{
    public class SelectRunningRadiosViewModel : PopoupViewModelBase
    {
        /// <summary>
        /// SelectRunningRadiosContext
        /// </summary>
        public SelectRunningRadiosContext SelectRunningRadiosContext { get; set; }
        /// <summary>
        /// FieldCheckChangedCommand
        /// </summary>
        public DelegateCommand<object[]> FieldCheckChangedCommand { get; private set; }
        /// <summary>
        /// SelectRunningRadiosCommand
        /// </summary>
        public DelegateCommand SelectRunningRadiosCommand { get; private set; }
        /// <summary>
        /// SelectedAllCheckChangedCommand
        /// </summary>
        public DelegateCommand<object> SelectedAllCheckChangedCommand { get; private set; }

        /// <summary>
        /// SelectRunningRadiosViewModel
        /// </summary>
        public SelectRunningRadiosViewModel(IEventAggregator eventAggregator, ICommandHandler commandHandler,
            SelectRunningRadiosContext selectRunningRadiosContext)
            : base(eventAggregator, commandHandler)
        {
            this.SelectRunningRadiosContext = selectRunningRadiosContext;
            // Every add, remove or clear on the selection then refreshes the error text and the
            // command's enabled state.
            this.SelectRunningRadiosContext.SelectRunningRadios.CollectionChanged += SelectRunningRadios_CollectionChanged;
            this.SelectRunningRadiosCommand = new DelegateCommand(SelectRunningRadios, CanSelectRunningRadios);
            this.FieldCheckChangedCommand = new DelegateCommand<object[]>(FieldCheckChanged);
            this.SelectedAllCheckChangedCommand = new DelegateCommand<object>(SelectedAllCheckChanged);
            this.SelectRunningRadiosContext.PropertyChanged += SelectRunningRadiosContext_PropertyChanged;
        }

        private void SelectRunningRadios()
        {
            try
            {
                // Close runs only if the cancel command returns without throwing; on failure the
                // popup stays open and the error text goes into the context.
                this.CommandHandler.CancelRunningJobsCommand.Execute(new object[] { SelectRunningRadiosContext });
                this.CloseCommand.Execute();
            }
            catch (Exception ex)
            {
                this.SelectRunningRadiosContext.ExceptionMessage = ExceptionHandler.Receive(ex, false, false);
            }
        }

        private void FieldCheckChanged(object[] paras)
        {
            // Expects an array of {RadioBase, bool}; a true flag removes the radio and a false
            // flag adds it. No explicit re-query is needed because the collection's change handler
            // does it.
            RadioBase radioPair = paras[0] as RadioBase;
            bool isSelected = (bool)paras[1];
            if (isSelected)
            {
                this.SelectRunningRadiosContext.SelectRunningRadios.Remove(radioPair);
            }
            else
            {
                this.SelectRunningRadiosContext.SelectRunningRadios.Add(radioPair);
            }
        }

        private void SelectedAllCheckChanged(object parameters)
        {
            // A bare bool? that is true adds every radio in RunningRadios, and false or null
            // clears. In the array form, true adds only the listed models, while false or null
            // still clears the whole selection.
            object[] parameterArray = parameters as object[];
            if (parameterArray == null)
            {
                if ((bool?)parameters == true)
                {
                    foreach (RadioBase radio in this.SelectRunningRadiosContext.RunningRadios)
                    {
                        this.SelectRunningRadiosContext.SelectRunningRadios.Add(radio);
                    }
                }
                else
                {
                    this.SelectRunningRadiosContext.SelectRunningRadios.Clear();
                    return;
                }

            }
            else
            {
                bool? isSelectAll = (bool?)parameterArray[0];
                List<UIModelBase> sameCloneModelRecords = parameterArray[1] as List<UIModelBase>;
                if (isSelectAll == true)
                {
                    foreach (UIModelBase clr in sameCloneModelRecords)
                    {
                        this.SelectRunningRadiosContext.SelectRunningRadios.Add(clr as RadioBase);
                    }
                }
                else
                {
                    this.SelectRunningRadiosContext.SelectRunningRadios.Clear();
                }
            }
        }

        private bool CanSelectRunningRadios()
        {
            try
            {
                // Uses the same one-element array as the execute call, so the check sees what
                // cancellation will receive; exceptions are reported and disable the command.
                return this.CommandHandler.CancelRunningJobsCommand.CanExecute(new object[] { SelectRunningRadiosContext });
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex, false, false);
                return false;
            }
        }

        private void SelectRunningRadios_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // A selection change makes any earlier error stale and can change whether cancellation
            // is allowed.
            this.SelectRunningRadiosContext.ExceptionMessage = string.Empty;
            this.SelectRunningRadiosCommand.RaiseCanExecuteChanged();
        }

        private void SelectRunningRadiosContext_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // If setting ExceptionMessage raises PropertyChanged, this guard stops the handler
            // from re-entering itself and from clearing an error it just received.
            if (e.PropertyName == PropertySupport.ExtractPropertyName(() => this.SelectRunningRadiosContext.ExceptionMessage))
            {
                return;
            }
            this.SelectRunningRadiosContext.ExceptionMessage = string.Empty;
            this.SelectRunningRadiosCommand.RaiseCanExecuteChanged();
        }
    }
}
