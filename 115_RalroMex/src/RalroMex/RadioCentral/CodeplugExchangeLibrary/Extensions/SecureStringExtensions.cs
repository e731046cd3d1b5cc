using System;
using System.Runtime.InteropServices;
using System.Security;

namespace RalroMex.RadioCentral.CodeplugExchangeLibrary.Extensions
{
    public static class SecureStringExtensions
    {
        /// <summary>
        /// The text a secure string holds, for handing a codeplug exchange file password on.
        /// </summary>
        public static string ToPlainString(this SecureString secureString)
        {
            IntPtr text = Marshal.SecureStringToGlobalAllocUnicode(secureString);
            try
            {
                return Marshal.PtrToStringUni(text);
            }
            finally
            {
                Marshal.ZeroFreeGlobalAllocUnicode(text);
            }
        }
    }
}
