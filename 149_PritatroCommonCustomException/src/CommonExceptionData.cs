using System;

namespace Pritatro.Common.CustomException
{
    /// <summary>
    /// The detail of a fault that a server sends for a <see cref="CommonException"/>.
    /// </summary>
    [Serializable]
    public class CommonExceptionData
    {
        public CommonExceptionData()
        {
        }

        /// <summary>
        /// The error and the values that its message is filled with.
        /// </summary>
        public CommonExceptionData(CommonErrorCode errorCode, params string[] paramters)
        {
            ErrorCode = errorCode;
            Paramters = paramters;
            Message = errorCode.ToString();
        }

        public CommonErrorCode ErrorCode { get; set; }

        public string[] Paramters { get; set; }

        public string Message { get; set; }
    }
}
