using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using ASK.Interface;
using ASKLib;
using CommonASK;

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

        /// <summary>
        /// A key of the system is loaded, its type given as a number (the Radio Management side
        /// passes it as a byte)
        /// </summary>
        public static bool IsSystemKeyLoaded(int systemId, int keyType, bool askOnly)
        {
            return IsSystemKeyLoaded(systemId, (KeyType)keyType, askOnly);
        }

        /// <summary>
        /// A loaded key of the system lets the element take the value (an unlimited key, or one
        /// that grants the element for at least that many records)
        /// </summary>
        public static bool IsRangeValueValid(AccessElementIDType id, KeyType type, int sysId, int value, bool askOnly)
        {
            return SystemKeyHelper.IsRangeValueValid(id, type, sysId, value, askOnly);
        }

        /// <summary>
        /// Every loaded key, from ASKs and legacy software key files
        /// </summary>
        public static ObservableCollection<SystemKeyData> LoadedUserSystemKeys
        {
            get { return ToSystemKeyData(SystemKeyManagerFactory.Instance.GetSystemKeyManager().LoadedUserSystemKeys); }
        }

        /// <summary>
        /// The loaded keys that come from an ASK, not from a legacy software key file
        /// </summary>
        public static ObservableCollection<SystemKeyData> LoadedASKs
        {
            get { return ToSystemKeyData(SystemKeyManagerFactory.Instance.GetSystemKeyManager().LoadedASKs); }
        }

        /// <summary>
        /// The keys of the loaded ASKs, the attached one among them: the keys a write may be made
        /// with
        /// </summary>
        public static Collection<SystemKeyData> GetSysKeysFromLoadedAndAttachedASKs()
        {
            return LoadedASKs;
        }

        /// <summary>
        /// A special (FTR depot) key is loaded, from whatever source
        /// </summary>
        public static bool IsSpecialKeyLoaded
        {
            get { return LoadedUserSystemKeys.Any(key => key.Type == KeyType.SPECIAL_KEY); }
        }

        /// <summary>
        /// A loaded special (FTR depot) key came from the attached ASK
        /// </summary>
        public static bool CheckIfSpecialKeyIsAttached()
        {
            return LoadedASKs.Any(key => key.Type == KeyType.SPECIAL_KEY && key.Source == KeySource.AttachedASK);
        }

        private static ObservableCollection<SystemKeyData> ToSystemKeyData(IEnumerable<ISystemKeyData> keys)
        {
            // 142 reads an unlimited key that expires as Unlimited too.
            return new ObservableCollection<SystemKeyData>(keys.Select(key => new SystemKeyData(key.AccessLevelType == KeyAccessLevelType.TimedWriteAccess ? KeyAccessLevelType.Unlimited : key.AccessLevelType, key.iBtnSerialNum,
                key.OtapEnabled, key.Source, key.SystemID, key.Type, null, key.WriteProtectEnabled,
                SystemKeyManager.GetInstance().GetAccessRecord(key))));
        }
    }
}
