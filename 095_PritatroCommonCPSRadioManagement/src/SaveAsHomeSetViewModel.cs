/*
 * Backs the save-as home set popup. The save command passes the shared context to the save-as
 * command of the service proxy's command handler, and closes the popup only when that call returns
 * true. Any change reported by the context, except to its error message, clears that message and
 * re-queries whether saving is allowed. An exception from saving is not propagated but turned into
 * a message stored on the context.
 */
using System;
using System.ComponentModel;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.Controls;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.Command;
using Pritatro.CommonCPS.RadioManagement;

namespace Pritatro.CommonCPS.RadioManagement.TELTERAHomeSetEditor
{
    public class SaveAsHomeSetViewModel : PopoupViewModelBase
    {
        #region Fields

        private SaveAsHomeSetContext _saveAsHomeSetContext;
        private PBBUIHomeSet _selectHomeSet;
        private DelegateCommand _saveAsCommand;

        #endregion

        #region Construtor

        public SaveAsHomeSetViewModel(IEventAggregator eventAggregator, ServiceProxy serviceProxy, SaveAsHomeSetContext saveAsHomeSetContext)
            : base(eventAggregator,serviceProxy)
        {
            SaveAsHomeSetContext = saveAsHomeSetContext;
            // Subscribing keeps the save button's enabled state in step with edits to the context;
            // the subscription is not removed anywhere in this class.
            SaveAsHomeSetContext.PropertyChanged += SaveAsSetContext_PropertyChanged;

            // DelegateCommand calls CanSaveAs each time its CanExecute is queried, so availability
            // follows the command handler's own rule for this context.
            SaveAsCommand = new DelegateCommand(SaveAs, CanSaveAs);
        }

        #endregion

        #region Properties

        public SaveAsHomeSetContext SaveAsHomeSetContext
        {
            get { return _saveAsHomeSetContext; }
            private set { _saveAsHomeSetContext = value; }
        }

        public PBBUIHomeSet SelectHomeSet
        {
            get { return _selectHomeSet; }
            private set { _selectHomeSet = value; }
        }

        public DelegateCommand SaveAsCommand
        {
            get { return this._saveAsCommand; }
            private set { this._saveAsCommand = value; }
        }

        #endregion

        #region Methods

        #region SaveAs

        private void SaveAs()
        {
            try
            {
                // Assumes the command handler is a TELTERADenaliCommonCommandHandler; any other
                // handler makes the cast null and throws here.
                ICommandImplementation saveAsHomeSetCommand = (ServiceProxy.CommandHandler as TELTERADenaliCommonCommandHandler).TELTERASaveAsHomeSetCommand;
                // The returned object is unboxed to bool, so a null or non-boolean result throws
                // here and is handled by the catch below.
                if ((bool)saveAsHomeSetCommand.Execute(new object[] { this.SaveAsHomeSetContext }))
                {
                    // IsCancelled is set before closing, so the context already records a
                    // completed save when the popup goes away.
                    this.SaveAsHomeSetContext.IsCancelled = false;
                    this.CloseCommand.Execute();
                }
                else
                {
                    // On a false result the popup stays open and the context is flagged as
                    // cancelled.
                    this.SaveAsHomeSetContext.IsCancelled = true;
                }
                
            }
            catch (Exception ex)
            {
                // The change handler ignores ExceptionMessage changes, so storing the message here
                // does not trigger a clear of the message itself.
                this.SaveAsHomeSetContext.ExceptionMessage = ExceptionHandler.Receive(ex);
            }

        }

 

        private bool CanSaveAs()
        {
            // Queries the same command with the same single-element argument array that SaveAs
            // passes to Execute.
            ICommandImplementation saveAsHomeSetCommand = (ServiceProxy.CommandHandler as TELTERADenaliCommonCommandHandler).TELTERASaveAsHomeSetCommand;
            return saveAsHomeSetCommand.CanExecute(new object[] { this.SaveAsHomeSetContext });
        }

        #endregion

        #region Event Handling

        private void SaveAsSetContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Without this guard, clearing the message below would re-enter the handler, and any
            // error stored by SaveAs would be wiped as soon as it was set.
            if (e.PropertyName == "ExceptionMessage")
            {
                return;
            }
            this.SaveAsHomeSetContext.ExceptionMessage = System.String.Empty;
            // Prompts bound controls to ask CanSaveAs again after the context has changed.
            this.SaveAsCommand.RaiseCanExecuteChanged();
        }

        #endregion Event Handling

        #endregion Methods
    }
}
