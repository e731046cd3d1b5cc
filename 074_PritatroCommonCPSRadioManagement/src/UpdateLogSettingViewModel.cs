/*
 * Applies the user's choice about uploading logs to a server, made in a popup. The command
 * parameter arrives as a string, is parsed to a bool and is compared with the stored user
 * configuration. Only a changed value is written into the LogSetting and sent through the command
 * handler, and the popup then closes.
 */
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.Command;
using System.Windows;
using Pritatro.CommonCPS.RadioManagement.Global;
using Microsoft.Practices.Prism.Commands;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using System;
using System.Collections.Generic;
using Pritatro.CommonCPS.RadioManagement.Events;

namespace Pritatro.CommonCPS.RadioManagement.Common
{
    public class UpdateLogSettingViewModel : PopoupViewModelBase
    {
        public UpdateLogSettingViewModel(IEventAggregator eventAggregator, ICommandHandler commandHandler, LogSetting logSetting)
            : base(eventAggregator, commandHandler)
        {
            this.UpdateLogSettingCommand = new DelegateCommand<object>(this.UpdateLogSetting);
            this.LogSetting = logSetting;
        }

        public DelegateCommand<object> UpdateLogSettingCommand { get; private set; }

        public LogSetting LogSetting { get; private set; }

        void UpdateLogSetting(object logSetting)
        {
            try
            {
                // A null parameter, or any text other than "True" or "False" in any letter case,
                // throws here and skips every later step, including the close.
                bool newLogSetting = bool.Parse(logSetting as string);
                // This runs even when the upload value below turns out to be unchanged.
                if (LogSetting.HideDialogChecked)
                {
                    var dialogsVisibleChangedMessage = new List<DialogVisibility>();
                    dialogsVisibleChangedMessage.Add(new DialogVisibility
                    {
                        Operation = UserOperationType.DoNotShowDialog,
                        Show = false
                    });
                    bool succeeded = (bool)this.CommandHandler.ChangeShowDialogCommand.Execute(dialogsVisibleChangedMessage);
                }
                bool currentUserLogSetting;
                // A missing or unparsable stored value leaves currentUserLogSetting false, so a
                // new value of true counts as a change.
                bool.TryParse(UserConfig.Settings.UploadLogToServer, out currentUserLogSetting);
                if (newLogSetting != currentUserLogSetting)
                {
                    LogSetting.UploadToServer = newLogSetting;
                    CommandHandler.UpdateLogSettingCommand.Execute(new[] { LogSetting });
                }
                CloseCommand.Execute();
            }
            catch (Exception ex)
            {
                // Because the close is skipped on failure, the popup stays open after any
                // exception.
                ExceptionHandler.Receive(ex, true, false);
            }
        }
    }
}
