using System;

namespace Pritatro.Common.CustomException
{
    /// <summary>
    /// An error of the business layer, told by its <see cref="CommonErrorCode"/>.
    /// </summary>
    [Serializable]
    public class CommonException : Exception
    {
        public CommonException()
        {
        }

        public CommonException(string message)
            : base(message)
        {
        }

        public CommonException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        public CommonException(CommonErrorCode errorCode)
            : this(errorCode, errorCode.ToString())
        {
        }

        public CommonException(CommonErrorCode errorCode, string message)
            : base(message)
        {
            this.ErrorCode = errorCode;
        }

        public CommonException(CommonErrorCode errorCode, Exception innerException)
            : this(errorCode, innerException.Message, innerException)
        {
        }

        public CommonException(CommonErrorCode errorCode, string message, Exception innerException)
            : base(message, innerException)
        {
            this.ErrorCode = errorCode;
        }

        public CommonException(CommonExceptionData commonExceptionData)
            : this(commonExceptionData.ErrorCode, commonExceptionData.Message)
        {
            this.CommonExceptionData = commonExceptionData;
        }

        public CommonErrorCode ErrorCode { get; private set; }

        public CommonExceptionData CommonExceptionData { get; private set; }
    }
}
