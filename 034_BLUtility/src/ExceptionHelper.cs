namespace BL.Utility
{
    using System;

    using Pritatro.Common.CustomException;

    /// <summary>
    /// Help class of exception
    /// </summary>
    public class ExceptionHelper
    {
        /// <summary>
        /// convert normal exception to common exception
        /// </summary>
        /// <param name="ex">exception need convert</param>
        /// <returns>the common exception</returns>
        public static Exception ConvertToCommonException(Exception ex)
        {
            return ConvertToCommonException(null, ex);
        }

        /// <summary>
        /// convert normal exception to common exception
        /// </summary>
        /// <param name="commonErrorCode">error code</param>
        /// <param name="ex">original exception</param>
        /// <returns>return the common exception</returns>
        public static Exception ConvertToCommonException(CommonErrorCode? commonErrorCode, Exception ex)
        {
            // An exception that is already a CommonException is returned unchanged, and any error
            // code passed is ignored.
            if (ex is CommonException)
            {
                return ex;
            }

            // Without a code the result is UnknowError, and the original exception is not
            // attached.
            if (!commonErrorCode.HasValue)
            {
                return new CommonException(CommonErrorCode.UnknowError);
            }

            return new CommonException(commonErrorCode.Value, ex);
        }
    }
}
