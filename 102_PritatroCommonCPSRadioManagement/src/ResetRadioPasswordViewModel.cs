/*
 * Backs a popup that resets a radio password using a .bin file the user picks. BrowseForFile
 * writes the chosen path into the shared ResetRadioPasswordContext and remembers its folder in the
 * saved user settings. Each non-error property change on the context clears the shown error and
 * makes the reset command ask the handler again whether it can run. The
 * ResetRadioPasswordIsExecuting flag, set when a reset starts, makes both the reset and browse
 * commands report that they cannot run. Only CommonException failures of the reset are turned into
 * error text. The popup closes after a reset that does not throw.
 */
using System;
using System.Windows.Forms;
using Microsoft.Practices.Prism.Commands;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.Command;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.ResourceRepository;
using System.ComponentModel;
using System.IO;
using Pritatro.Common.CustomException;

namespace Pritatro.CommonCPS.RadioManagement.Radio
{
    public class ResetRadioPasswordViewModel : PopoupViewModelBase
    {
        public ResetRadioPasswordViewModel(IEventAggregator eventAggregator, ICommandHandler commandHandler, ResetRadioPasswordContext resetRadioPasswordContext)
            : base(eventAggregator, commandHandler)
        {
            ResetRadioPasswordContext = resetRadioPasswordContext;
            ResetRadioPasswordContext.PropertyChanged += ResetPasswordContext_PropertyChanged;
            ResetRadioPasswordCommand = new DelegateCommand(ResetRadioPassword, CanResetRadioPassword);
            BrowseForFileCommand = new DelegateCommand(BrowseForFile, CanBrowseForFile);
        }

        public ResetRadioPasswordContext ResetRadioPasswordContext { get; private set; }

        public DelegateCommand ResetRadioPasswordCommand { get; private set; }

        public bool ResetRadioPasswordIsExecuting { get; private set; }

        public DelegateCommand BrowseForFileCommand { get; private set; }

        private void ResetRadioPassword()
        {
            try
            {
                // Raising the flag before Execute makes both can-execute checks return false while
                // it is set.
                ResetRadioPasswordIsExecuting = true;
                CommandHandler.ResetRadioPasswordCommand.Execute(new[] { ResetRadioPasswordContext });
                CloseCommand.Execute();
            }
            catch (CommonException ex)
            {
                // Only CommonException is caught here; other exception types are not handled by
                // this method.
                ResetRadioPasswordContext.ExceptionMessage = ExceptionHandler.Receive(ex, false, false);
            }
        }

        private bool CanResetRadioPassword()
        {
            try
            {
                // The short-circuit means the handler is not consulted at all once the flag is
                // set.
                return !ResetRadioPasswordIsExecuting &&
                       CommandHandler.ResetRadioPasswordCommand.CanExecute(new[] {ResetRadioPasswordContext});
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex);
                return false;
            }
        }

        private void BrowseForFile()
        {
            // The dialog opens in the folder saved from the last successful pick and shows only
            // *.bin files, one at a time.
            var openFileDialog = new OpenFileDialog
                                     {
                                         Filter = Resources.RMC_Filter_PasswordResetFiles + " (*.bin)|*.bin",
                                         Multiselect = false,
                                         InitialDirectory = Pritatro.CommonCPS.RadioManagement.Global.UserConfig.Settings.LastSelectedPasswordResetFileDirectory,
                                     };

            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                // Setting the path raises the context's change handling, which clears any old
                // error and re-evaluates the reset command.
                ResetRadioPasswordContext.PasswordResetFilePath = openFileDialog.FileName;
                // Only the folder is kept and saved at once, so the next browse starts there even
                // after a restart.
                Pritatro.CommonCPS.RadioManagement.Global.UserConfig.Settings.LastSelectedPasswordResetFileDirectory = Path.GetDirectoryName(openFileDialog.FileName);
                Pritatro.CommonCPS.RadioManagement.Global.UserConfig.Settings.Save();
            }
        }

        private bool CanBrowseForFile()
        {
            return !ResetRadioPasswordIsExecuting;
        }

        private void ResetPasswordContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Ignoring ExceptionMessage changes keeps a freshly set error from being cleared by
            // the very change that set it.
            if (e.PropertyName == "ExceptionMessage")
            {
                return;
            }

            ResetRadioPasswordContext.ExceptionMessage = string.Empty;
            ResetRadioPasswordCommand.RaiseCanExecuteChanged();
        }
    }
}
