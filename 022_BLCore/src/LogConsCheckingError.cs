using Pritatro.Common.CustomException;
using BL.Core.Interface;
using BL.Utility;

namespace BL.Core
{
    /// <summary> Report a Constraint Checking Error by throwing a Common Exception.
    /// </summary>
    public static class LogConsCheckingError
    {
        /// <summary> Report a Constraint Checking Error by throwing a Common Exception.
        /// </summary>
        /// <param name="node">field node in check</param>
        /// <param name="errorCode">error code of messag</param>
        /// <param name="log">error message</param>
        public static void WriteConsCheckingError(INode node, CommonErrorCode errorCode, string log)
        {
            // Every call reaches the throw, so callers must treat WriteConsCheckingError as always
            // ending the current operation with a CommonException.
            bool isThrowCommonException = false;
            if (node != null)
            {
                if (node.Document.IsTestMode)
                {
                    isThrowCommonException = true;
                }
            }

            isThrowCommonException = true;

            if (isThrowCommonException)
            {
                // The error code and message passed in are carried unchanged on the exception.
                throw new CommonException(errorCode, log);
            }
            else
            {
                LogManager.GetLogger("Core_Logger").Error(log);
            }
        }
    }
}
