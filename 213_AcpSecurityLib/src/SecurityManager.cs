using ASK.Interface;
using ASKLib;

namespace AcpSecurityLib
{
    /// <summary>
    /// The editor's access to the system keys loaded from the key files and the attached key
    /// </summary>
    public static class SecurityManager
    {
        /// <summary>
        /// A key of the system is loaded
        /// </summary>
        /// <param name="systemId">System id</param>
        /// <param name="keyType">Type of key looked for</param>
        /// <param name="askOnly">Only advanced system keys count</param>
        public static bool IsSystemKeyLoaded(int systemId, KeyType keyType, bool askOnly)
        {
            return SystemKeyManager.GetInstance().IsSystemKeyLoaded(systemId, keyType, askOnly);
        }
    }
}
