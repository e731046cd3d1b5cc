using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace ASK.Interface
{
    /// <summary>
    /// Loads system keys and answers what the loaded keys allow.
    /// </summary>
    public interface ISystemKeyManager
    {
        ReadOnlyObservableCollection<ISystemKeyData> LoadedASKs { get; }

        ReadOnlyObservableCollection<ISystemKeyData> LoadedUserSystemKeys { get; }

        void AddUserKeys(List<SystemKeyPermissionData> userSysKeyPermissions);

        int LoadUserKeys(List<SystemKeyPermissionData> userSysKeyPermissions);

        void ClearUserKeys();

        void ClearNonDefaultUserKeys();

        int LoadKeysFromPath(string path);

        List<SystemKeyPermissionData> ReadHardwareKeys();

        List<SystemKeyPermissionData> ReadLegacySoftwareKeys(string[] keyFileNames);

        bool IsAnyUnLimitedASKLoaded();

        bool IsUnLimitedASKLoaded(int systemId, KeyType keyType, bool bSearchWriteProtectOnly);

        bool IsSystemKeyLoaded(int systemId, KeyType keyType, bool bAskOnly);

        bool IsFieldEditable(AccessElementIDType id, KeyType type, int sysId, bool bAskOnly);

        bool IsRangeField(AccessElementIDType id);

        bool IsRangeValueValid(AccessElementIDType id, KeyType type, int sysId, int value, bool bAskOnly);
    }
}
