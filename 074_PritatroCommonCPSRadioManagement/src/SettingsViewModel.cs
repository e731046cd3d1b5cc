using System;
using System.ComponentModel;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.Command;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.Common
{
    /// <summary>
    /// The settings dialog: each page's confirm button runs the command handler's command on the
    /// one SettingsContext; saving the connection closes the dialog, the other pages keep it open.
    /// </summary>
    public class SettingsViewModel : PopoupViewModelBase
    {
        public delegate void CleanPasswordEvt(EventArgs e);

        public SettingsViewModel(IEventAggregator eventAggregator, ICommandHandler commandHandler, SettingsContext settingsContext)
            : base(eventAggregator, commandHandler)
        {
            this.SettingsContext = settingsContext;
            SaveSettingsCommand = new DelegateCommand(SaveSettings, () => CanRun(CommandHandler.SaveSettingsCommand));
            ChangeRMUserPasswordCommand = new DelegateCommand(ChangeRMUserPassword, () => CanRun(CommandHandler.ChangeRMUserPasswordCommand));
            ChangeRMAppLanguageCommand = new DelegateCommand(() => Run(CommandHandler.ChangeRMAppLanguageCommand, SettingsContext), () => CanRun(CommandHandler.ChangeRMAppLanguageCommand));
            ChangeRMAppButtonBarModeCommand = new DelegateCommand(() => Run(CommandHandler.ChangeRMAppButtonBarModeCommand, SettingsContext), () => CanRun(CommandHandler.ChangeRMAppButtonBarModeCommand));
            UpdateLoggingSetting = new DelegateCommand(() => Run(CommandHandler.UpdateLogSettingCommand, SettingsContext.LogSetting), () => CanRun(CommandHandler.UpdateLogSettingCommand, SettingsContext.LogSetting));
            RecoverAPPLicenseCommand = new DelegateCommand(() => Run(CommandHandler.RecoverApplicationLicensesCommand));
            RecoverRadioLicenseCommand = new DelegateCommand(() => Run(CommandHandler.RecoverRadioLicensesCommand));

            // Every edit on a page clears the last error and rechecks the confirm buttons.
            this.SettingsContext.PropertyChanged += OnSettingsChanged;
            this.SettingsContext.Connection.PropertyChanged += OnSettingsChanged;
            this.SettingsContext.RMUserPassword.PropertyChanged += OnSettingsChanged;
            this.SettingsContext.Language.PropertyChanged += OnSettingsChanged;
            this.SettingsContext.ButtonBarMode.PropertyChanged += OnSettingsChanged;
            this.SettingsContext.LogSetting.PropertyChanged += OnSettingsChanged;
        }

        /// <summary>
        /// Static so a view can subscribe before any view model exists; raised after a password
        /// change so the views wipe their password boxes.
        /// </summary>
        public static CleanPasswordEvt RaiseCleanPasswordEvt { get; set; }

        public SettingsContext SettingsContext { get; private set; }

        public DelegateCommand SaveSettingsCommand { get; private set; }

        public DelegateCommand ChangeRMUserPasswordCommand { get; private set; }

        public DelegateCommand ChangeRMAppLanguageCommand { get; private set; }

        public DelegateCommand ChangeRMAppButtonBarModeCommand { get; private set; }

        public DelegateCommand UpdateLoggingSetting { get; private set; }

        public DelegateCommand RecoverAPPLicenseCommand { get; private set; }

        public DelegateCommand RecoverRadioLicenseCommand { get; private set; }

        /// <summary>
        /// Reads the server's database size summary into the size page; a failure is shown on the
        /// page.
        /// </summary>
        public void GetDatabaseSizeSummary()
        {
            try
            {
                DatabaseSizeSummary summary = CommandHandler.GetDatabaseSizeSummaryCommand.CanExecute()
                    ? CommandHandler.GetDatabaseSizeSummaryCommand.Execute() as DatabaseSizeSummary
                    : null;
                if (summary != null)
                {
                    SettingsContext.DBSizeInfo.DBSize = summary.DBSize;
                    SettingsContext.DBSizeInfo.SetSize = summary.SetSize;
                    SettingsContext.DBSizeInfo.NumberOfSets = summary.NumberOfSets;
                }
            }
            catch (Exception ex)
            {
                SettingsContext.ExceptionMessage = ExceptionHandler.Receive(ex);
            }
        }

        private void SaveSettings()
        {
            if (Run(CommandHandler.SaveSettingsCommand, SettingsContext))
            {
                CloseCommand.Execute();
            }
        }

        private void ChangeRMUserPassword()
        {
            if (Run(CommandHandler.ChangeRMUserPasswordCommand, SettingsContext))
            {
                RaiseCleanPasswordEvt?.Invoke(EventArgs.Empty);
            }
        }

        /// <summary>
        /// Runs a command on the given argument (the context when none is given); false when it
        /// threw, its message then shown on the page.
        /// </summary>
        private bool Run(ICommandImplementation command, object argument = null)
        {
            try
            {
                command.Execute(argument ?? SettingsContext);
                return true;
            }
            catch (Exception ex)
            {
                SettingsContext.ExceptionMessage = ExceptionHandler.Receive(ex);
                return false;
            }
        }

        private bool CanRun(ICommandImplementation command, object argument = null)
        {
            try
            {
                return command.CanExecute(argument ?? SettingsContext);
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex);
                return false;
            }
        }

        private void OnSettingsChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "ExceptionMessage")
            {
                return;
            }
            SettingsContext.ExceptionMessage = string.Empty;
            SaveSettingsCommand.RaiseCanExecuteChanged();
            ChangeRMUserPasswordCommand.RaiseCanExecuteChanged();
            ChangeRMAppLanguageCommand.RaiseCanExecuteChanged();
            ChangeRMAppButtonBarModeCommand.RaiseCanExecuteChanged();
            UpdateLoggingSetting.RaiseCanExecuteChanged();
        }
    }
}
