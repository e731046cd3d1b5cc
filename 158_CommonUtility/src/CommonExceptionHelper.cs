using System;
using Pritatro.Common.CustomException;

namespace CommonUtility
{
    public static class CommonExceptionHelper
    {
        /// <summary>
        /// An exception whose message is shown as it is.
        /// </summary>
        public static CommonException CreateDirectMessageCommonException(string message)
        {
            return new CommonException(message);
        }

        public static CommonException CreateCommonException(CommonErrorCode errorCode, string message, Exception innerException)
        {
            return new CommonException(errorCode, message, innerException);
        }
    }
}
