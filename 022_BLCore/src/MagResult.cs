/*
 * Holds a success flag and an error code for one operation; it starts as success with no error,
 * and can raise the stored code as a CommonException.
 */
using Pritatro.Common.CustomException;

namespace BL.Core
{
    /// <summary>
    /// 错误信息类
    /// </summary>
    internal class MagResult
    {
        private bool success;
        private CommonErrorCode errorId;

        /// <summary>
        /// 设置或获取执行是否成功
        /// </summary>
        internal bool Success { get { return success; } set { success = value; } }

        /// <summary>
        /// 设置或获取错误的编号
        /// </summary>
        internal CommonErrorCode ErrorID { get { return errorId; } set { errorId = value; } }

        /// <summary>
        /// 设置默认值
        /// </summary>
        internal MagResult()
        {
            // A new instance reports success, so callers only need to set these values when
            // something fails.
            Success = true;
            ErrorID = CommonErrorCode.NoError;
        }

        /// <summary>
        /// 抛异常
        /// </summary>
        internal void ThrowException()
        {
            // Throws whatever code is stored at the time of the call, without checking Success.
            throw new CommonException(this.ErrorID);
        }
    }
}
