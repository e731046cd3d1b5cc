/*
 * Persists the user's choice about uploading logs to a server, then either restarts the
 * application or shows a logging change notification. CanExecute allows the command only when the
 * requested value differs from the stored one.
 */
using Pritatro.Common.LogUtility;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.RadioManagement.InteractionHelper;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System;
using Pritatro.CommonCPS.RadioManagement.CommonBase;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    class UpdateLogSettingCommand : CommandBase
    {
        public override bool CanExecute(params object[] paras)
        {
            if (paras[0].GetType() != typeof(LogSetting))
            {
                return false;
            }
            bool uploadToServer;
            // A missing or unparsable stored value leaves uploadToServer false, so it is treated
            // as disabled. For example, a stored "True" with a request for true disables the
            // command.
            bool.TryParse(UserConfig.Settings.UploadLogToServer, out uploadToServer);
            if (((LogSetting)paras[0]).UploadToServer == uploadToServer)
            {
                return false;
            }
            return true;
        }

        protected override object ExecuteCmd(params object[] paras)
        {
            LogSetting logSetting = (LogSetting)paras[0];
            // The value is stored as a bool string and saved before any restart, so a new instance
            // started below sees the updated value.
            UserConfig.Settings.UploadLogToServer = logSetting.UploadToServer.ToString();
            UserConfig.Settings.Save();
            LogManager.GetLogger(LoggerName.RMCLoggerName).WriteEventEntry("Upload logs to server setting updated: "+ (logSetting.UploadToServer ? "Enabled" : "Disabled"), LoggingLevel.Info);
            
            if (logSetting.RestartOption == RestartOptions.Restart)
            {
                // Starts a new process for the running executable, logs the restart, and exits
                // with code 0, so nothing after Environment.Exit runs.
                string strAppName = Process.GetCurrentProcess().MainModule.FileName;
                var runPath = Assembly.GetEntryAssembly().Location;
                Process.Start(new ProcessStartInfo(Path.Combine(runPath, strAppName)));
                LogManager.GetLogger(LoggerName.RMCLoggerName).WriteEventEntry("Restart CPS2 application after Upload log feature is enabled.", LoggingLevel.Info);
                Environment.Exit(0);
            }
            else
            {
                InteractionFactory.GetInstance().ShowNotificationDialog(Resources.CPS2_Logging_Change_Notification, Resources.CPS2_Log);
            }
            return true;
        }
    }
}
