/*
 * Popup view model that passes an ImportRadiosContext to the shared ImportRadiosCommand of the
 * command handler and shows any failure inside the dialog. Every property change on the context
 * clears the stale error text and asks the import command to re-check whether it can run. The
 * password-mode command wipes whichever passwords belong to the mode the user is leaving.
 */
using System;
using System.ComponentModel;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.Command;
using Pritatro.CommonCPS.RadioManagement.Events;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.SharedServices;

namespace Pritatro.CommonCPS.RadioManagement.Radio
{
    public class ImportRadiosViewModel : PopoupViewModelBase
    {
        public ImportRadiosViewModel(IEventAggregator eventAggregator, ICommandHandler commandHandler, ImportRadiosContext importRadiosContext)
            : base(eventAggregator, commandHandler)
        {
            ImportRadiosContext = importRadiosContext;
            this.ImportRadiosContext.PropertyChanged += ImportRadios_PropertyChanged;
            SwitchPasswordModeCommand = new DelegateCommand<string>(SwithPassWordMode);
            ImportRadiosCommand = new DelegateCommand(ImportRadios, CanImportRadios);
        }

        public ImportRadiosContext ImportRadiosContext { get; private set; }

        public DelegateCommand<string> SwitchPasswordModeCommand { get; private set; }

        public DelegateCommand ImportRadiosCommand { get; private set; }

        private void ImportRadios()
        {
            try
            {
                // CloseCommand runs only if Execute returns normally, so on failure the dialog
                // stays open with the message set below.
                CommandHandler.ImportRadiosCommand.Execute(ImportRadiosContext);
                CloseCommand.Execute();
            }
            catch (Exception exception)
            {
                // Setting ExceptionMessage raises PropertyChanged, which the handler ignores so
                // that the error text is not erased again at once.
                ImportRadiosContext.ExceptionMessage = ExceptionHandler.Receive(exception, false);
            }
        }

        /// <summary>
        /// With "basic" every per-file password is cleared; any other value, such as "advanced",
        /// clears the single shared Password instead.
        /// </summary>
        private void SwithPassWordMode(string mode)
        {
            if (mode == "basic")
            {
                foreach (var filePassword in ImportRadiosContext.FilePasswords)
                {
                    filePassword.Password = string.Empty;
                }
            }
            else
            {
                ImportRadiosContext.Password = string.Empty;
            }
        }

        /// <summary>
        /// An exception from CanExecute is reported and treated as false, which disables the import
        /// button rather than breaking the binding.
        /// </summary>
        private bool CanImportRadios()
        {
            try
            {
                return CommandHandler.ImportRadiosCommand.CanExecute(ImportRadiosContext);
            }
            catch (Exception exception)
            {
                ExceptionHandler.Receive(exception, false);
                return false;
            }
        }

        /// <summary>
        /// Clearing ExceptionMessage here also raises PropertyChanged; the early return stops that
        /// from recursing.
        /// </summary>
        private void ImportRadios_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "ExceptionMessage")
            {
                return;
            }

            ImportRadiosContext.ExceptionMessage = string.Empty;
            ImportRadiosCommand.RaiseCanExecuteChanged();
        }
    }
}
