/*
 * Turns any exception into a user-facing error text, logs it, and can also show it, either in a
 * modal message box or by publishing an event for a non-modal dialog. Receive drives the flow:
 * GetErrorCodeAndMessage, called on the module instance, finds a CommonException in the
 * inner-exception chain and builds its message. GetErrorMessage then adds the numeric code, and
 * ShowAndLogException logs and displays the text. A static flag blocks a second notification while
 * one is open. RmExceptionService supplies the single instance behind all static calls and
 * switches the fallback resource to FAIL_RM.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.ServiceLocation;
using Pritatro.Common.CustomException;
using Pritatro.Common.LogUtility;
using Pritatro.CommonCPS.RadioManagement.CommonBase;
using Pritatro.CommonCPS.RadioManagement.Events;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.ResourceRepository;

namespace Pritatro.CommonCPS.RadioManagement.LocalService
{
    public class ExceptionService
    {
        /// <summary>
        /// Marks "no CommonException found"; GetErrorMessage leaves out the code prefix when it
        /// sees this value.
        /// </summary>
        protected const int InvalidErrorCode = -244210;
        private static ILog _logger = LogManager.GetLogger(LoggerName.RMCLoggerName);
        /// <summary>
        /// Set while a notification is being shown, so a call that arrives during that time only
        /// logs and does not stack another dialog.
        /// </summary>
        private static bool _isShowingException = false;
        /// <summary>
        /// Resource ID of the fallback message used when no specific text is available; subclasses
        /// override it.
        /// </summary>
        protected virtual string GenericErrorCode
        {
            get { return CommonErrorCode.FAIL.ToString(); }
        }

        /// <summary>
        /// Returns the same text it logs and shows, so callers can display it themselves; with
        /// allowShowNotification false the error is only logged.
        /// </summary>
        public static string Receive(Exception exception, bool allowShowNotification = false, bool showNotificationInPlace = false, bool showErrorCode = true)
        {
            int errorCode;
            string errorMessage;
            // Goes through Instance so the subclass's GenericErrorCode takes effect, even though
            // this method is static.
            Instance.GetErrorCodeAndMessage(exception, out errorCode, out errorMessage);

            string msgNeedToShow = GetErrorMessage(errorCode, errorMessage, showErrorCode);
            ShowAndLogException(exception, msgNeedToShow, allowShowNotification, showNotificationInPlace);
            return msgNeedToShow;
        }

        /// <summary>
        /// Null means no CommonException anywhere in the chain, which callers can tell apart from
        /// every enum value.
        /// </summary>
        public static CommonErrorCode? ReceiveErrorCode(Exception ex)
        {
            CommonException ce = FindCommonException(ex);
            return ce == null ? null : ce.ErrorCode;
        }

        private static IEventAggregator _eventAggregator;

        private static ExceptionService Instance
        {
            get { return RmExceptionService.Instance; }
        }

        private static IEventAggregator EventAggregator
        {
            get
            {
                // Resolved lazily on first use, so the service locator must be configured before
                // the first non-modal notification.
                if (_eventAggregator == null)
                {
                    _eventAggregator = ServiceLocator.Current.GetInstance<IEventAggregator>();
                }

                return _eventAggregator;
            }
        }

        protected virtual void GetErrorCodeAndMessage(Exception exception, out int errorCode, out string errorMessage)
        {
            // With these starting values, an exception with no CommonException ends with the
            // generic message and no code prefix.
            errorCode = InvalidErrorCode;
            errorMessage = string.Empty;
            
            //If the exception is a common exception, get customized message by error code
            CommonException commonException = FindCommonException(exception);
            if (commonException != null)
            {
                errorCode = (int)commonException.ErrorCode;
                // For the five FAIL codes the exception's own Message is used; any other code is
                // looked up in resources by its enum name.
                errorMessage = commonException.ErrorCode == CommonErrorCode.FAIL
                               || commonException.ErrorCode == CommonErrorCode.FAIL_RM
                               || commonException.ErrorCode == CommonErrorCode.FAIL_CPS
                               || commonException.ErrorCode == CommonErrorCode.FAIL_CM
                               || commonException.ErrorCode == CommonErrorCode.FAIL_REMOTEDEVICE
                    ? commonException.Message
                    : ResourceHelper.GetCommonErrorMessageByID(commonException.ErrorCode.ToString());


                //special case: the parameters of the error message have no impact in some scenario, but lead to exception
                //We catch a special exception here
                try
                {
                    if (!string.IsNullOrEmpty(errorMessage) && (commonException.CommonExceptionData != null))
                    {
                        // The message acts as a composite format string; a placeholder such as {1}
                        // with only one parameter throws FormatException, which is caught below.
                        errorMessage = string.Format(CultureInfo.CurrentCulture, errorMessage, commonException.CommonExceptionData.Paramters);
                    }
                }
                catch (Exception e)
                {
                    string message = "GetErrorCodeAndMessage - errorMessage <" + errorMessage + "> is conflict with Paramters <" + String.Join(", ", commonException.CommonExceptionData.Paramters) + ">";
                    _logger.Error(e, message);
                    // Clearing the text lets the generic fallback below replace a message that
                    // could not be formatted.
                    errorMessage = string.Empty;
                }
            }

            //generic error message
            if (string.IsNullOrEmpty(errorMessage))
            {
                errorMessage = ResourceHelper.GetCommonErrorMessageByID(Instance.GenericErrorCode);
            }
        }

        /// <summary>
        /// build all error message
        /// </summary>
        /// <param name="errorCode">error code</param>
        /// <param name="errorMessage">customzied message</param>
        /// <param name="showErrorCode">true, show error code</param>
        /// <returns></returns>
        private static string GetErrorMessage(int errorCode, string errorMessage, bool showErrorCode = true)
        {
            string customizeErrorMessage;

            if (!string.IsNullOrEmpty(errorMessage))
            {
                // With bracket resources "[" and "]", code 5 and message "Timeout", the format
                // yields "[#5] Timeout".
                customizeErrorMessage = showErrorCode && errorCode != InvalidErrorCode
                                                ? String.Format(CultureInfo.CurrentCulture, "{0}#{2:0}{1} {3}",
                                                          Resources.Left_Square_Brackets,
                                                          Resources.Right_Square_Brackets,
                                                          errorCode,
                                                          errorMessage) 
                                                : errorMessage;

            }
            else
            {
                // An empty message is replaced by the module's generic message rather than
                // returned empty.
                customizeErrorMessage = ResourceHelper.GetCommonErrorMessageByID(Instance.GenericErrorCode);
            }

            return customizeErrorMessage;
        }

        /// <summary>
        /// Get exact a CommonException from lots of inner exception
        /// </summary>
        /// <param name="ex"></param>
        /// <returns>return an exact CommonException</returns>
        private static CommonException FindCommonException(Exception ex)
        {
            if (ex == null)
            {
                return null;
            }
            
            // Recurses through InnerException and returns the outermost CommonException, or null
            // once the chain ends.
            return ex as CommonException ?? FindCommonException(ex.InnerException);
        }

        private static void ShowAndLogException(Exception exception, string errorMessage, bool allowShowNotification, bool showNotificationInPlace)
        {
            // A null exception is neither logged nor shown, though Receive still returns the built
            // text.
            if (exception == null)
            {
                return;
            }

            //Log the error message and exception first
            string message = string.IsNullOrEmpty(errorMessage) ? exception.ToString() :
                String.Format(PredefinedName.DefaultCulture, "{0}\t\r\n{1}", errorMessage, exception.ToString());
            // Logging comes before any display, so the error is recorded even when showing it
            // fails or is suppressed.
            _logger.Error(exception, message);

            if (allowShowNotification && !_isShowingException)
            {
                try
                {
                    // Set inside the try so the finally always clears it, even if the dialog or
                    // the publish throws.
                    _isShowingException = true;
                    //modal msgbox
                    if (showNotificationInPlace)
                    {
                        // Blocks until the user closes the box, so calls made meanwhile are
                        // suppressed by the flag.
                        MessageBox.Show(errorMessage, Resources.RMC_Title_Error);
                    }
                    //non-modal msgbox
                    else
                    {
                        // Returns right after publishing, so the flag is cleared at once and does
                        // not suppress later notifications.
                        ShowNofitication(errorMessage, Resources.RMC_Title_Error);
                    }
                }
                catch (Exception ex)
                {
                    _logger.Error(ex, "ShowAndLogException - " + message);
                }
                finally
                {
                    _isShowingException = false;
                }
            }
        }

        private static void ShowNofitication(string content, string title)
        {
            // The published context carries only the content; subscribers to the event display the
            // dialog.
            ErrorMessageContext context = new ErrorMessageContext(content);
            EventAggregator.GetEvent<ShowErrorMessageDialogRequestedEvent>().Publish(context);
        }
    }

    /// <summary>
    /// Specail class for this module
    /// </summary>
    class RmExceptionService : ExceptionService
    {
        /// <summary>
        /// Creates the single instance before Instance is first read, so the base class's static
        /// calls never see null.
        /// </summary>
        static RmExceptionService()
        {
            _instance = new RmExceptionService();
        }

        /// <summary>
        /// Private so no other instance can replace the one the base class uses.
        /// </summary>
        private RmExceptionService()
        {
        }

        private static RmExceptionService _instance;

        public static RmExceptionService Instance
        {
            get { return _instance; }
        }

        protected override string GenericErrorCode
        {
            // Makes fallback messages in this module come from the FAIL_RM resource instead of
            // FAIL.
            get { return CommonErrorCode.FAIL_RM.ToString(); }
        }
    }
}
