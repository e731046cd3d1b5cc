using System;
using Pritatro.Common.CustomException;
using Pritatro.Common.LogUtility;
using Pritatro.CommonCPS.RadioManagement.CommonBase.Utility;
using Pritatro.CommonCPS.RadioManagement.InteractionHelper;
using Pritatro.CommonCPS.ResourceRepository;

namespace Pritatro.CommonCPS.RadioManagement.Infrastructure
{
    /// <summary>
    /// Where the client's screens hand the errors they catch: the error is logged and its message
    /// (a CommonException's by its error code, or its own where the code has no text) returned for
    /// the screen to show, or shown at once in a notification.
    /// </summary>
    public static class ExceptionHandler
    {
        public static string Receive(Exception exception, bool showMessage = false, bool writeLog = true)
        {
            CommonException commonException = exception as CommonException;
            string message = commonException != null
                ? Resources.ResourceManager.GetString(commonException.ErrorCode.ToString(), Resources.Culture) ?? exception.Message
                : exception.Message;
            if (writeLog)
            {
                CommonBase.Utility.Utility.LogExpToFilenEvent(exception, LoggingLevel.ERROR, "ExceptionHandler");
            }
            if (showMessage)
            {
                InteractionFactory.GetInstance().ShowNotificationDialog(message, Resources.Validator_MessageBox_Caption);
            }
            return message;
        }
    }
}
