/*
 * Turns a byte array into Base64 text, and a null array makes Convert.ToBase64String throw
 * ArgumentNullException.
 */
using System;
using Pritatro.Common.Communication.CommonUtil;

namespace BL.Utility
{
    public class WelcomeBitmapUtility
    {
        public static string ConvertByteToString(byte[] value)
        {
            return Convert.ToBase64String(value);
        }
    }
}
