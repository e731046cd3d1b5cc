/*
 * View model for a popup where the user picks radio pairs into
 * SelectRadiosContext.SelectedRadioPairs. Per-row check changes arrive through
 * FieldCheckChangedCommand, and header or reset changes arrive through
 * SelectedAllCheckChangedCommand. After each edit of the selection, ConfirmCommand is re-queried;
 * it is enabled when the context allows confirming anyway or at least one pair is selected.
 * Confirming marks the shared context as confirmed and closes the popup, so the caller reads the
 * outcome from the context. A change to any context property other than ExceptionMessage clears
 * the error text.
 */
using System;
using System.Collections.Generic;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.ViewModel;
using Pritatro.CommonCPS.RadioManagement.Command;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Radio
{
    public class SelectRadiosViewModel : PopoupViewModelBase
    {
        /// <summary>
        /// FieldCheckChangedCommand
        /// </summary>
        public DelegateCommand<object[]> FieldCheckChangedCommand { get; private set; }
        /// <summary>
        /// ConfirmCommand
        /// </summary>
        public DelegateCommand ConfirmCommand { get; private set; }
        /// <summary>
        /// SelectedAllCheckChangedCommand
        /// </summary>
        public DelegateCommand<object> SelectedAllCheckChangedCommand { get; private set; }
        /// <summary>
        /// SelectRadiosContext
        /// </summary>
        public SelectRadiosContext SelectRadiosContext { get; set; }

        /// <summary>
        /// SelectRadiosViewModel
        /// </summary>
        public SelectRadiosViewModel(IEventAggregator eventAggregator, ICommandHandler commandHandler, SelectRadiosContext selectRadiosContext)
            : base(eventAggregator, commandHandler)
        {
            this.SelectRadiosContext = selectRadiosContext;
            this.FieldCheckChangedCommand = new DelegateCommand<object[]>(FieldCheckChanged);
            this.SelectedAllCheckChangedCommand = new DelegateCommand<object>(SelectedAllCheckChanged);
            this.ConfirmCommand = new DelegateCommand(Confirm, CanConfirm);
            this.SelectRadiosContext.PropertyChanged += SelectRadiosContext_PropertyChanged;
        }

        private bool CanConfirm()
        {
            try
            {
                // An exception while reading the context is reported through ExceptionHandler and
                // disables the command instead of escaping from the enabled check.
                return this.SelectRadiosContext.CanConfirmAnyway || this.SelectRadiosContext.SelectedRadioPairs.Count > 0;
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex, false, false);
                return false;
            }
        }

        private void FieldCheckChanged(object[] paras)
        {
            // Expects an array of {RadioPair, bool}; a true flag removes the pair from the
            // selection and a false flag adds it.
            RadioPair radioPair = paras[0] as RadioPair;
            bool isSelected = (bool)paras[1];
            if (isSelected)
            {
                this.SelectRadiosContext.SelectedRadioPairs.Remove(radioPair);
            }
            else
            {
                this.SelectRadiosContext.SelectedRadioPairs.Add(radioPair);
            }
            // The selection collection is edited directly, so the command's enabled state must be
            // re-queried here.
            ConfirmCommand.RaiseCanExecuteChanged();
        }

        /// <summary>
        /// Confirm
        /// </summary>
        private void Confirm()
        {
            try
            {
                // IsConfirmed is set first; if closing then throws, it stays true and the error
                // text goes to the context's ExceptionMessage.
                this.SelectRadiosContext.IsConfirmed = true;
                this.CloseCommand.Execute();
            }
            catch (Exception ex)
            {
                this.SelectRadiosContext.ExceptionMessage = ExceptionHandler.Receive(ex, false, false);
            }
        }

        private void SelectedAllCheckChanged(object parameters)
        {
            // Accepts either a bare bool?, as the view sends when its records change, or an array
            // of {bool?, list of models}. In both shapes, true adds the given pairs, while false
            // or null empties the whole selection, not just the listed models.
            object[] parameterArray = parameters as object[];
            if (parameterArray == null)
            {
                if ((bool?)parameters == true)
                {
                    foreach (RadioPair radioPair in this.SelectRadiosContext.RadioPairs)
                    {
                        this.SelectRadiosContext.SelectedRadioPairs.Add(radioPair);
                    }
                }
                else
                {
                    this.SelectRadiosContext.SelectedRadioPairs.Clear();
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
                        // Each listed model is added through an as-cast to RadioPair.
                        this.SelectRadiosContext.SelectedRadioPairs.Add(clr as RadioPair);
                    }
                }
                else
                {
                    this.SelectRadiosContext.SelectedRadioPairs.Clear();
                }
            }
            ConfirmCommand.RaiseCanExecuteChanged();
        }

        private void SelectRadiosContext_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // If setting ExceptionMessage raises PropertyChanged, this guard keeps the handler
            // from re-entering itself and from wiping a freshly set error.
            if (e.PropertyName == PropertySupport.ExtractPropertyName(() => SelectRadiosContext.ExceptionMessage))
            {
                return;
            }
            SelectRadiosContext.ExceptionMessage = string.Empty;
        }
    }
}
