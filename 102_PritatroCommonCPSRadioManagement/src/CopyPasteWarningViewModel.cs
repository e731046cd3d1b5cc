/*
 * View model for the paste-warning popup. Its submit command closes the popup and then passes the
 * CopyPasteWarningContext, wrapped in an object array, to the shared
 * CommandHandler.SubmitPasteValueCommand. Whether submit is enabled is decided by that same
 * handler command.
 */
using Pritatro.CommonCPS.RadioManagement.Command;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Events;
using System;
using System.Diagnostics.CodeAnalysis;

namespace Pritatro.CommonCPS.RadioManagement.Radio
{
    public class CopyPasteWarningViewModel : PopoupViewModelBase
    {
        #region Construct

        public CopyPasteWarningViewModel(IEventAggregator eventAggregator, ICommandHandler commandHandler,
            CopyPasteWarningContext copyPasteWarningContext) : base(eventAggregator, commandHandler)
        {
            // The context is settable afterwards, and both command paths read whatever context is
            // current.
            CopyPasteWarningContext = copyPasteWarningContext;
            SubmitPasteValueCommand = new DelegateCommand(SubmitPasteValue, CanSubmitPasteValue);
        }

        #endregion
        #region Properties

        public CopyPasteWarningContext CopyPasteWarningContext
        {
            get;
            set;
        }
        #endregion

        #region Command

        public DelegateCommand SubmitPasteValueCommand
        {
            get;
            private set;
        }

        private void SubmitPasteValue()
        {
            try
            {
                // The popup is closed before the paste is submitted, so it is already gone even if
                // submitting throws.
                CloseCommand.Execute();
                CommandHandler.SubmitPasteValueCommand.Execute(new object[] { CopyPasteWarningContext });
            }
            catch (Exception ex)
            {
                // Failures are reported through ExceptionHandler rather than thrown back to the
                // button.
                ExceptionHandler.Receive(ex, true);
            }
        }

        private bool CanSubmitPasteValue()
        {
            try
            {
                // Any exception here is reported and turns into a disabled command.
                return CommandHandler.SubmitPasteValueCommand.CanExecute(new object[] { CopyPasteWarningContext });
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex, true);
                return false;
            }
        }

        #endregion
    }
}
