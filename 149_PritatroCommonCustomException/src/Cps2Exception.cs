using System;

namespace Pritatro.Common.CustomException
{
    /// <summary>
    /// An error of the codeplug editor's own operations, told by its <see cref="CommonErrorCode"/>.
    /// </summary>
    [Serializable]
    public class Cps2Exception : CommonException
    {
        public Cps2Exception(CommonErrorCode errorCode, string message)
            : base(errorCode, message)
        {
        }
    }
}
