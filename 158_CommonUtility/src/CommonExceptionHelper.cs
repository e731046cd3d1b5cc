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
    }
}
