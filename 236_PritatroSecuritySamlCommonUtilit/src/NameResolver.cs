using System.Security.Principal;

namespace Pritatro.Security.SamlCommonUtility
{
    /// <summary>
    /// Looks names up among the accounts that this machine's security authority knows.
    /// </summary>
    public static class NameResolver
    {
        /// <summary>
        /// True when the account name (a user, or a computer account such as "rmserver$") maps to
        /// a security identifier here; false when no account has that name. Other lookup failures
        /// reach the caller.
        /// </summary>
        public static bool IsNameResolveable(string accountName)
        {
            try
            {
                new NTAccount(accountName).Translate(typeof(SecurityIdentifier));
                return true;
            }
            catch (IdentityNotMappedException)
            {
                return false;
            }
        }
    }
}
