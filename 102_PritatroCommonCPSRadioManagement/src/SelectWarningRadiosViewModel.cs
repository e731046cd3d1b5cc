/*
 * Backs a popup listing radios with warnings, from which the user picks those to include in a
 * scheduled job. The chosen radios live in the context's SelectWarningRadios collection, which
 * per-row check commands and a select-all command change. Each collection change, and each
 * property change other than ExceptionMessage, clears the error text and re-checks the confirm
 * command. Confirming closes the popup, passes the context to the handler's schedule job command
 * and marks the context as not cancelled.
 */
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.Command;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.ResourceRepository;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;

namespace Pritatro.CommonCPS.RadioManagement.Radio
{
    public class SelectWarningRadiosViewModel : PopoupViewModelBase
    {
        public string JobNotice
        {
            get
            {
                // The notice text follows IsNeedConfirm and is read fresh on each get.
                return SelectWarningRadiostoScheduleJobContext.IsNeedConfirm ? Resources.RMC_Title_SelectWarningRadiosWithRequired : Resources.RMC_Title_SelectWarningRadios;
            }
        }

        public SelectWarningRadiosViewModel(IEventAggregator eventAggregator, ICommandHandler commandHandler, SelectWarningRadiostoScheduleJobContext selectWarningRadiostoScheduleJobContext) :
            base(eventAggregator, commandHandler)
        {
            SelectWarningRadiostoScheduleJobContext = selectWarningRadiostoScheduleJobContext;
            // The collection handler calls RaiseCanExecuteChanged on SelectWarningRadiosCommand,
            // so the collection must not change before that command is created below.
            SelectWarningRadiostoScheduleJobContext.SelectWarningRadios.CollectionChanged += SelectWarningRadios_CollectionChanged;

            FieldCheckChangedCommand = new DelegateCommand<object[]>(FieldCheckChanged);
            SelectWarningRadiosCommand = new DelegateCommand(SelectWarningRadios, CanSelectWarningRadios);
            SelectedAllCheckChangedCommand = new DelegateCommand<object>(SelectedAllCheckChanged);
            SelectWarningRadiostoScheduleJobContext.PropertyChanged += SelectWarningRadiostoScheduleJobContext_PropertyChanged;
        }

        private void FieldCheckChanged(object[] paras)
        {
            var clickedItem = paras[0] as SelectWarningRadiostoScheduleJobContext.WarningRadio;
            bool isChecked = (bool)paras[1];

            // The second parameter must be a boxed bool. True removes the row's radio from the
            // selection and false adds it, without checking whether it is already present.
            if (isChecked)
            {
                SelectWarningRadiostoScheduleJobContext.SelectWarningRadios.Remove(clickedItem);
            }
            else
            {
                SelectWarningRadiostoScheduleJobContext.SelectWarningRadios.Add(clickedItem);
            }
        }
        private void SelectWarningRadios()
        {
            try
            {
                // The popup closes before the job command runs. An exception caught below is
                // therefore stored after the window is gone, and IsCancelled is then left
                // unchanged.
                CloseCommand.Execute();
                CommandHandler.SelectWarningRadiostoScheduleJobCommand.Execute(new object[] { SelectWarningRadiostoScheduleJobContext });
                SelectWarningRadiostoScheduleJobContext.IsCancelled = false;
            }
            catch (System.Exception exception)
            {
                SelectWarningRadiostoScheduleJobContext.ExceptionMessage = ExceptionHandler.Receive(exception);
            }
        }

        /// <summary>
        /// Null or false clears the selection; true appends every radio in WarningRadios without
        /// removing earlier entries.
        /// </summary>
        private void SelectedAllCheckChanged(bool? isChecked)
        {
            if (isChecked.HasValue && isChecked.Value)
            {
                foreach (var item in SelectWarningRadiostoScheduleJobContext.WarningRadios)
                {
                    SelectWarningRadiostoScheduleJobContext.SelectWarningRadios.Add(item);
                }
            }
            else
            {
                SelectWarningRadiostoScheduleJobContext.SelectWarningRadios.Clear();
            }
        }

        private void SelectedAllCheckChanged(object parameters)
        {
            // The parameter is either a bare nullable bool, which applies select-all to every
            // WarningRadios entry, or an array holding the check state and a list of models to
            // add.
            var paras = parameters as object[];
            if (paras == null)
            {
                // A null parameter unboxes to a null bool?, whose default is false, so it clears
                // the selection.
                if (((bool?)parameters).GetValueOrDefault())
                {
                    foreach (var item in SelectWarningRadiostoScheduleJobContext.WarningRadios)
                    {
                        SelectWarningRadiostoScheduleJobContext.SelectWarningRadios.Add(item);
                    }
                }
                else
                {
                    SelectWarningRadiostoScheduleJobContext.SelectWarningRadios.Clear();
                }
            }
            else
            {
                var isChecked = (bool?)paras[0];
                // Only the radios in the passed list are added. Entries that are not WarningRadio
                // become null through the as cast and are added as null.
                var list = paras[1] as List<UIModelBase>;
                if (isChecked.GetValueOrDefault())
                {
                    foreach (var value in list)
                    {
                        SelectWarningRadiostoScheduleJobContext.SelectWarningRadios.Add(value as SelectWarningRadiostoScheduleJobContext.WarningRadio);
                    }
                }
                else
                {
                    // Unchecking clears the whole selection, not just the listed radios.
                    SelectWarningRadiostoScheduleJobContext.SelectWarningRadios.Clear();
                }
            }
        }

        private bool CanSelectWarningRadios()
        {
            try
            {
                return CommandHandler.SelectWarningRadiostoScheduleJobCommand.CanExecute(new object[] { SelectWarningRadiostoScheduleJobContext });
            }
            catch (System.Exception exception)
            {
                ExceptionHandler.Receive(exception);
                return false;
            }
        }
        public SelectWarningRadiostoScheduleJobContext SelectWarningRadiostoScheduleJobContext { get; set; }
        public DelegateCommand<object[]> FieldCheckChangedCommand { get; private set; }
        public DelegateCommand SelectWarningRadiosCommand { get; private set; }
        public DelegateCommand<object> SelectedAllCheckChangedCommand { get; private set; }

        private void SelectWarningRadios_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Unlike the property handler, this clears the error text on every change, including
            // each Add and the Clear made by select-all.
            SelectWarningRadiostoScheduleJobContext.ExceptionMessage = string.Empty;
            SelectWarningRadiosCommand.RaiseCanExecuteChanged();
        }
        private void SelectWarningRadiostoScheduleJobContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Ignoring ExceptionMessage keeps a just-stored error from being wiped and stops the
            // handler from re-entering through its own assignment.
            if (e.PropertyName == nameof(SelectWarningRadiostoScheduleJobContext.ExceptionMessage))
            {
                return;
            }

            SelectWarningRadiostoScheduleJobContext.ExceptionMessage = string.Empty;
            SelectWarningRadiosCommand.RaiseCanExecuteChanged();
        }
    }
}
