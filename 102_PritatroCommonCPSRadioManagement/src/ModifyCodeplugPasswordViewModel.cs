/*
 * Popup view model that runs the handler's ModifyCodeplugPasswordCommand with a
 * ModifyCodeplugPasswordContext and closes on success. Any context change clears the error text
 * and re-evaluates whether the command can run. A separate command trims blank old or new password
 * fields down to an empty string.
 */
using System.ComponentModel;
using System.Windows.Input;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Events;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.RadioManagement.Command;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Radio
{
    public class ModifyCodeplugPasswordViewModel : PopoupViewModelBase
    {
        public ModifyCodeplugPasswordViewModel(
            IEventAggregator eventAggregator,
            ICommandHandler commandHandler,
            ModifyCodeplugPasswordContext modifyContext)
            : base(eventAggregator, commandHandler)
        {
            ModifyContext = modifyContext;

            ModifyContext.PropertyChanged += ModifyContext_PropertyChanged;

            AddModifyCodeplugPasswordCommand = new DelegateCommand(ModifyCodeplugPassword, CanModifyCodeplugPassword);
            ClearBlankPasswordCommand = new DelegateCommand<string>(ClearBlankPasswordAction);
        }

        public ModifyCodeplugPasswordContext ModifyContext { get; private set; }

        public DelegateCommand AddModifyCodeplugPasswordCommand { get; private set; }

        private void ModifyCodeplugPassword()
        {
            try
            {
                CommandHandler.ModifyCodeplugPasswordCommand.Execute(ModifyContext);
                CloseCommand.Execute();
            }
            catch (CommonException exception)
            {
                ModifyContext.ExceptionMessage = ExceptionHandler.Receive(exception, false);
            }
        }

        /// <summary>
        /// For "OLD" or "NEW", a null or whitespace-only value such as "   " becomes "", while "ab
        /// c" is kept; any other parameter does nothing.
        /// </summary>
        public void ClearBlankPasswordAction(string p)
        {
            if (p== "OLD")
            {
                if (string.IsNullOrWhiteSpace(ModifyContext.OldPasswordForValidate))
                {
                    // Assigning to the context raises PropertyChanged, which also clears the error
                    // text and refreshes whether the command can run.
                    ModifyContext.OldPasswordForValidate = string.Empty;
                }
            }
            else if(p == "NEW")
            {
                if (string.IsNullOrWhiteSpace(ModifyContext.NewRadioPassword))
                {
                    ModifyContext.NewRadioPassword = string.Empty;
                }
            }
        }
        public ICommand ClearBlankPasswordCommand { get;  private set; }

        /// <summary>
        /// A throwing CanExecute is reported and reads as false, so the button is disabled instead
        /// of the exception reaching the binding.
        /// </summary>
        private bool CanModifyCodeplugPassword()
        {
            try
            {
                return CommandHandler.ModifyCodeplugPasswordCommand.CanExecute(ModifyContext);
            }
            catch (System.Exception exception)
            {
                ExceptionHandler.Receive(exception, false);
                return false;
            }
        }

        private void ModifyContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "ExceptionMessage")
            {
                return;
            }

            ModifyContext.ExceptionMessage = string.Empty;
            AddModifyCodeplugPasswordCommand.RaiseCanExecuteChanged();
        }
    }

}
