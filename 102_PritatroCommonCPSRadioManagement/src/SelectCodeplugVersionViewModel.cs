/*
 * Backs a popup for picking a codeplug version, where the choice lives in a shared context object
 * that the command hands to the command handler's codeplug version command. Any context property
 * change other than ExceptionMessage clears the error text and asks the command to re-check
 * whether it can run. On success the popup closes; on an exception the text returned by
 * ExceptionHandler is stored in the context for display.
 */
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.Command;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using System.ComponentModel;

namespace Pritatro.CommonCPS.RadioManagement.Radio
{
    public class SelectCodeplugVersionViewModel : PopoupViewModelBase
    {
        public SelectCodeplugVersionViewModel(IEventAggregator eventAggregator, ICommandHandler commandHandler,
            SelectCodeplugVersionContext selectCodeplugVersionContext) : base(eventAggregator, commandHandler)
        {
            SelectCodeplugVersionContext = selectCodeplugVersionContext;
            // Subscribing here keeps the command's enabled state in step with edits the view makes
            // to the context.
            SelectCodeplugVersionContext.PropertyChanged += SelectCodeplugVersionContext_PropertyChanged;
            SelectCodeplugVersionCommand = new DelegateCommand(SelectCodeplugVersion, CanSelectCodeplugVersion);
        }

        private void SelectCodeplugVersion()
        {
            try
            {
                CommandHandler.SelectCodeplugVersionCommand.Execute(new object[] { SelectCodeplugVersionContext });
                // Close runs only when Execute returns without throwing, so a failed selection
                // leaves the popup open showing its message.
                CloseCommand.Execute();
            }
            catch (System.Exception exception)
            {
                SelectCodeplugVersionContext.ExceptionMessage = ExceptionHandler.Receive(exception);
            }
        }
        private bool CanSelectCodeplugVersion()
        {
            try
            {
                return CommandHandler.SelectCodeplugVersionCommand.CanExecute(new object[] { SelectCodeplugVersionContext });
            }
            catch (System.Exception exception)
            {
                ExceptionHandler.Receive(exception);
                // An exception while evaluating disables the command instead of propagating to the
                // caller that queried it.
                return false;
            }
        }

        public SelectCodeplugVersionContext SelectCodeplugVersionContext { get; set; }

        public DelegateCommand SelectCodeplugVersionCommand { get; private set; }

        void SelectCodeplugVersionContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Skipping ExceptionMessage stops the handler from wiping a message that was just
            // stored and from re-entering through its own assignment below.
            if (e.PropertyName == nameof(SelectCodeplugVersionContext.ExceptionMessage))
            {
                return;
            }

            SelectCodeplugVersionContext.ExceptionMessage = string.Empty;
            SelectCodeplugVersionCommand.RaiseCanExecuteChanged();
        }
    }
}
