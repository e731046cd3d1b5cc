using System;
using System.ServiceModel;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.ResourceRepository;

namespace Pritatro.CommonCPS.RadioManagement.CommonBase.Utility
{
    /// <summary>
    /// Turns what a call to the Radio Management server throws into the client's CommonException.
    /// </summary>
    public static class CommonExceptionHelper
    {
        /// <summary>
        /// Throws a CommonException as it is, a server fault as its error code and message, and a
        /// lost or refused connection as ConnectToServerFault; any other exception returns, and the
        /// caller throws its own.
        /// </summary>
        public static void ConvertExceptiontAndThrow(Exception ex)
        {
            if (ex is CommonException)
            {
                throw ex;
            }
            FaultException<CommonExceptionData> fault = ex as FaultException<CommonExceptionData>;
            if (fault != null && fault.Detail != null)
            {
                throw new CommonException(fault.Detail.ErrorCode, fault.Detail.Message ?? fault.Message, ex);
            }
            if ((ex is CommunicationException && !(ex is FaultException)) || ex is TimeoutException)
            {
                throw new CommonException(CommonErrorCode.ConnectToServerFault,
                    ResourceHelper.GetCommonErrorMessageByID(CommonErrorCode.ConnectToServerFault.ToString()), ex);
            }
        }

        /// <summary>
        /// An exception with the error code's own message.
        /// </summary>
        public static CommonException CreateCommonException(CommonErrorCode errorCode)
        {
            return CreateCommonException(errorCode, ResourceHelper.GetCommonErrorMessageByID(errorCode.ToString()));
        }

        public static CommonException CreateCommonException(CommonErrorCode errorCode, string message, Exception innerException = null)
        {
            return new CommonException(errorCode, message, innerException);
        }

        /// <summary>
        /// An exception whose message is shown as it is.
        /// </summary>
        public static CommonException CreateDirectMessageCommonException(string message)
        {
            return new CommonException(message);
        }
    }
}
