/*
 * Backs a popup for choosing TELTERA firmware. It holds a SelectTELTERAFirmwareContext and exposes
 * two commands. SelectedItemChangedCommand takes the items selected in the view, puts a check mark
 * on the one chosen entry in Context.Firmwares, and then asks again whether selection may run.
 * SelectTELTERAFirmwareCommand casts the command handler to TELTERADenaliCommonCommandHandler,
 * passes it the context, and closes the popup on success. Errors are turned into text by
 * ExceptionHandler.Receive and stored on Context.ExceptionMessage.
 */
using System;
using System.Collections.Generic;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.Command;
using System.ComponentModel;

namespace Pritatro.CommonCPS.RadioManagement.Radio
{
    public class SelectTELTERAFirmwareViewModel : PopoupViewModelBase
    {
        #region Field

        private DelegateCommand selectTELTERAFirmwareCommand;
        private SelectTELTERAFirmwareContext selectTELTERAFirmwareContext;
        private DelegateCommand<List<UIModelBase>> selectedItemChangedCommand;

        #endregion

        #region Constructor

        public SelectTELTERAFirmwareViewModel(IEventAggregator eventAggregator, ServiceProxy serviceProxy, SelectTELTERAFirmwareContext selectFirmwareContext)
            : base(eventAggregator, serviceProxy)
        {
            this.Context = selectFirmwareContext;

            SelectTELTERAFirmwareCommand = new DelegateCommand(SelectTELTERAFirmware, CanSelectTELTERAFirmware);

            SelectedItemChangedCommand = new DelegateCommand<List<UIModelBase>>(SelectedItemChanged);
        }

        #endregion

        private void SelectTELTERAFirmwareContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "ExceptionMessage")
            {
                return;
            }

            Context.ExceptionMessage = string.Empty;
            SelectTELTERAFirmwareCommand.RaiseCanExecuteChanged(); 
        } 

        #region Properties

        public DelegateCommand SelectTELTERAFirmwareCommand
        {
            get { return selectTELTERAFirmwareCommand; }
            private set { selectTELTERAFirmwareCommand = value; }
        }

        public SelectTELTERAFirmwareContext Context
        {
            get { return selectTELTERAFirmwareContext; }
            private set { selectTELTERAFirmwareContext = value; }
        }

        public DelegateCommand<List<UIModelBase>> SelectedItemChangedCommand
        {
            get { return selectedItemChangedCommand; }
            private set { selectedItemChangedCommand = value; }
        } 

        #endregion
        
        #region Methods

        /// <summary>
        /// The command handler is cast to the TELTERA Denali handler because SelectTELTERAFirmwareCommand
        /// exists only there. The dialog closes only if Execute does not throw.
        /// </summary>
        private void SelectTELTERAFirmware()
        {
            // If CommandHandler is not a TELTERADenaliCommonCommandHandler, the as-cast gives null
            // and the call throws NullReferenceException. That exception lands in the catch, so
            // the popup stays open with the error instead of closing.
            try
            {
                (ServiceProxy.CommandHandler as TELTERADenaliCommonCommandHandler).SelectTELTERAFirmwareCommand.Execute(new object[] { Context });
                CloseCommand.Execute();
            }
            catch (Exception ex)
            {
                Context.ExceptionMessage = ExceptionHandler.Receive(ex);
            } 
        }

        private bool CanSelectTELTERAFirmware()
        {
            try
            {
                // A null from a failed as-cast, or any error the handler throws, is reported and
                // yields false, which disables the command.
                return (ServiceProxy.CommandHandler as TELTERADenaliCommonCommandHandler).SelectTELTERAFirmwareCommand.CanExecute(new object[] { Context });
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex);
                return false;
            }
        }

        private void SelectedItemChanged(List<UIModelBase> uiModelBases)
        { 
            try
            {
                // Marks change only when exactly one item is selected; with none or several
                // selected, the existing marks stay. Example: Firmwares A, B, C with [B] selected
                // gives B the check mark and an empty VValue to A and C.
                if (uiModelBases.Count == 1)
                { 
                    foreach (Firmware radioFirmware in Context.Firmwares)
                    {
                        // Matching is by Uuid, not by reference. A selected item that is not a
                        // Firmware makes the as-cast null, and reading its Uuid throws into the
                        // catch below.
                        if (radioFirmware.Uuid == (uiModelBases[0] as Firmware).Uuid)
                        {
                            radioFirmware.VValue = "✔";
                        }
                        else
                        {
                            radioFirmware.VValue = "";
                        }
                    }
                }

                // Raised even when the marks were left alone, so the command's enabled state is
                // rechecked after every selection change.
                SelectTELTERAFirmwareCommand.RaiseCanExecuteChanged();
            }
            catch (Exception e)
            {
                Context.ExceptionMessage = ExceptionHandler.Receive(e);
            }

        }
        #endregion
    }
}
