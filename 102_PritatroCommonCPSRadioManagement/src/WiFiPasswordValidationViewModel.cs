/*
 * Popup view model that passes its WiFiPasswordValidationContext to the command handler's
 * WiFiPasswordValidationCommand. After that command runs, the popup closes only if the context
 * reports IsValidationPass. Whether the command is enabled comes from the same handler command's
 * CanExecute, and an exception during that check disables it. Any exception while validating is
 * turned into a message on the context, and the popup stays open.
 */
using System;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.Command;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Radio
{
    public class WiFiPasswordValidationViewModel : PopoupViewModelBase
    {
        public WiFiPasswordValidationViewModel(IEventAggregator eventAggregator, ICommandHandler commandHandler, WiFiPasswordValidationContext wiFiPasswordValidationContext)
            : base(eventAggregator, commandHandler)
        {
            WiFiPasswordValidationContext = wiFiPasswordValidationContext;
            WiFiPasswordValidationCommand = new DelegateCommand(WiFiPasswordValidation, CanWiFiPasswordValidation);
        }

        /// <summary>
        /// The setter is private, so the context stays the one given to the constructor.
        /// </summary>
        public WiFiPasswordValidationContext WiFiPasswordValidationContext { get; private set; }

        public DelegateCommand WiFiPasswordValidationCommand { get; private set; }

        private void WiFiPasswordValidation()
        {
            try
            {
                CommandHandler.WiFiPasswordValidationCommand.Execute(new object[] { WiFiPasswordValidationContext });
                // IsCancel is set to false after each Execute that returns, whether validation
                // passed or failed.
                WiFiPasswordValidationContext.IsCancel = false;
                // IsValidationPass is read only after Execute, so the value left on the context
                // decides whether to close.
                if (WiFiPasswordValidationContext.IsValidationPass)
                {
                    CloseCommand.Execute();
                }
            }
            catch (Exception ex)
            {
                // Every exception type is caught here, unlike in the update popup.
                WiFiPasswordValidationContext.ExceptionMessage = ExceptionHandler.Receive(ex);
            }
        }

        private bool CanWiFiPasswordValidation()
        {
            try
            {
                // Uses the same single-element object array as Execute, so both calls see the same
                // argument shape.
                return CommandHandler.WiFiPasswordValidationCommand.CanExecute(new object[] { WiFiPasswordValidationContext });
            }
            catch (Exception e)
            {
                ExceptionHandler.Receive(e);
                return false;
            }
        }
    }
}
