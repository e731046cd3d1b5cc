/*
 * Defines a serializable exception for security failures, built through three internal
 * constructors that take a resource message, a caller's message, or a message with an inner
 * exception.
 */
using AcpCommonResources;
using System;
using System.Security;
using System.Security.Permissions;
namespace SeldeTro.Exceptions
{
    // Invalid Decrypt Key
    // Message customized to inform user
    [Serializable]
    public class AcpSecurityException : Exception
    {
        /// <summary>
        /// With no arguments, the message comes from the shared resource string for a key that was
        /// not found.
        /// </summary>
        internal AcpSecurityException()
            : base(AcpResources.Key_Not_Found)
        {
        }

        internal AcpSecurityException(string message)
            : base(message)
        {
        }

        internal AcpSecurityException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
