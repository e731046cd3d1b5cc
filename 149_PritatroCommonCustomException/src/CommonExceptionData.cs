using System;

namespace Pritatro.Common.CustomException
{
    /// <summary>
    /// The detail of a fault that a server sends for a <see cref="CommonException"/>.
    /// </summary>
    [Serializable]
    public class CommonExceptionData
    {
        public CommonErrorCode ErrorCode { get; set; }

        public string Message { get; set; }
    }
}
