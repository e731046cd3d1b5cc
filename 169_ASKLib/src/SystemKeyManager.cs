using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using ASK.Core;
using ASK.Interface;
using ASKHardwareKey;

namespace ASKLib
{
    /// <summary>
    /// The program's one key manager: it holds the loaded user keys and answers what they allow.
    /// A key is loaded only when its checksum matches its fields and it has not expired.
    /// </summary>
    public class SystemKeyManager : ISystemKeyManager
    {
        private static readonly object lockObj = new object();
        private static SystemKeyManager instance;

        private readonly List<LoadedKey> keys = new List<LoadedKey>();
        private readonly ObservableCollection<ISystemKeyData> userKeys = new ObservableCollection<ISystemKeyData>();
        private readonly ObservableCollection<ISystemKeyData> asks = new ObservableCollection<ISystemKeyData>();

        private SystemKeyManager()
        {
            this.LoadedUserSystemKeys = new ReadOnlyObservableCollection<ISystemKeyData>(this.userKeys);
            this.LoadedASKs = new ReadOnlyObservableCollection<ISystemKeyData>(this.asks);
        }

        public static SystemKeyManager GetInstance()
        {
            lock (lockObj)
            {
                if (instance == null)
                {
                    instance = new SystemKeyManager();
                }
                return instance;
            }
        }

        public ReadOnlyObservableCollection<ISystemKeyData> LoadedUserSystemKeys { get; private set; }

        /// <summary>
        /// The loaded keys that come from an ASK, not from a legacy software key file.
        /// </summary>
        public ReadOnlyObservableCollection<ISystemKeyData> LoadedASKs { get; private set; }

        /// <summary>
        /// The checksum of a key over its fields, in the order the key store writes them.
        /// </summary>
        public static string CalculateCheckSum(SystemKeyPermissionData key)
        {
            return AcpSecurity.CalculateCheckSum(new string[] {
                key.UuId.ToString(),
                key.SystemID.ToString(CultureInfo.InvariantCulture),
                key.Type.ToString(CultureInfo.InvariantCulture),
                key.Source.ToString(CultureInfo.InvariantCulture),
                key.SerialNumber,
                key.NeverExpires.ToString(),
                key.ExpirationDate.ToString(),
                key.AccessLevel
            });
        }

        public int LoadUserKeys(List<SystemKeyPermissionData> userSysKeyPermissions)
        {
            this.ClearUserKeys();
            return this.Add(userSysKeyPermissions);
        }

        public void AddUserKeys(List<SystemKeyPermissionData> userSysKeyPermissions)
        {
            this.Add(userSysKeyPermissions);
        }

        public void ClearUserKeys()
        {
            this.keys.Clear();
            this.Refresh();
        }

        /// <summary>
        /// Keeps only the default key, the one of system 1.
        /// </summary>
        public void ClearNonDefaultUserKeys()
        {
            this.keys.RemoveAll(item => item.SystemID != 1);
            this.Refresh();
        }

        /// <summary>
        /// Adds the keys of a legacy software key file, or of every .xml file in a folder; returns
        /// how many were loaded.
        /// </summary>
        public int LoadKeysFromPath(string path)
        {
            string[] files = Directory.Exists(path) ? Directory.GetFiles(path, "*.xml") : new string[] { path };
            return this.Add(this.ReadLegacySoftwareKeys(files));
        }

        public List<SystemKeyPermissionData> ReadHardwareKeys()
        {
            return AttachedASKReader.ReadKeys();
        }

        /// <summary>
        /// Reads legacy software key files: each a serialized list of keys. Files that are missing
        /// are skipped.
        /// </summary>
        public List<SystemKeyPermissionData> ReadLegacySoftwareKeys(string[] keyFileNames)
        {
            List<SystemKeyPermissionData> result = new List<SystemKeyPermissionData>();
            XmlSerializer serializer = new XmlSerializer(typeof(List<SystemKeyPermissionData>));
            foreach (string fileName in keyFileNames.Where(File.Exists))
            {
                using (FileStream stream = File.OpenRead(fileName))
                {
                    result.AddRange((List<SystemKeyPermissionData>)serializer.Deserialize(stream));
                }
            }
            return result;
        }

        public bool IsAnyUnLimitedASKLoaded()
        {
            return this.keys.Any(item => item.Source != KeySource.LegacySoftware && item.Record.IsUnlimited);
        }

        public bool IsUnLimitedASKLoaded(int systemId, KeyType keyType, bool bSearchWriteProtectOnly)
        {
            return this.Find(systemId, keyType, true).Any(item => item.Record.IsUnlimited
                && (!bSearchWriteProtectOnly || item.WriteProtectEnabled));
        }

        public bool IsSystemKeyLoaded(int systemId, KeyType keyType, bool bAskOnly)
        {
            return this.Find(systemId, keyType, bAskOnly).Any();
        }

        public bool IsFieldEditable(AccessElementIDType id, KeyType type, int sysId, bool bAskOnly)
        {
            return this.Find(sysId, type, bAskOnly).Any(item => item.Record.IsUnlimited || item.Record.IsGranted(id));
        }

        /// <summary>
        /// An element is a range field when a loaded limited key grants it for a number of data
        /// records only.
        /// </summary>
        public bool IsRangeField(AccessElementIDType id)
        {
            return this.keys.Any(item => item.AccessLevelType == KeyAccessLevelType.Limit && item.Record.IsGranted(id) && item.Record.LimitedDataRecordNum > 0);
        }

        public bool IsRangeValueValid(AccessElementIDType id, KeyType type, int sysId, int value, bool bAskOnly)
        {
            return this.Find(sysId, type, bAskOnly).Any(item => item.Record.IsUnlimited
                || (item.Record.IsGranted(id) && (item.Record.LimitedDataRecordNum == 0 || value <= item.Record.LimitedDataRecordNum)));
        }

        /// <summary>
        /// The parsed access record of a key this manager loaded, or null for any other key.
        /// </summary>
        public AccessRecord GetAccessRecord(ISystemKeyData key)
        {
            LoadedKey loaded = key as LoadedKey;
            return loaded == null ? null : loaded.Record;
        }

        private IEnumerable<LoadedKey> Find(int systemId, KeyType keyType, bool bAskOnly)
        {
            return this.keys.Where(item => item.SystemID == systemId
                && (keyType == KeyType.AnyKey || item.Type == keyType)
                && (!bAskOnly || item.Source != KeySource.LegacySoftware));
        }

        private int Add(List<SystemKeyPermissionData> permissions)
        {
            int count = 0;
            foreach (SystemKeyPermissionData permission in permissions)
            {
                bool expired = !permission.NeverExpires && (permission.ExpirationDate == null || permission.ExpirationDate < DateTime.Now);
                if (expired || permission.CheckSum != CalculateCheckSum(permission))
                {
                    continue;
                }
                this.keys.RemoveAll(item => item.Permission.UuId == permission.UuId);
                this.keys.Add(new LoadedKey(permission));
                count++;
            }
            this.Refresh();
            return count;
        }

        private void Refresh()
        {
            this.userKeys.Clear();
            this.asks.Clear();
            foreach (LoadedKey key in this.keys)
            {
                this.userKeys.Add(key);
                if (key.Source != KeySource.LegacySoftware)
                {
                    this.asks.Add(key);
                }
            }
        }

        /// <summary>
        /// A loaded key: its stored fields and its parsed access record.
        /// </summary>
        private class LoadedKey : ISystemKeyData
        {
            public LoadedKey(SystemKeyPermissionData permission)
            {
                this.Permission = permission;
                XmlDocument document = new XmlDocument();
                document.LoadXml(permission.AccessLevel);
                this.Record = new AccessRecord(document.DocumentElement, true);
            }

            public SystemKeyPermissionData Permission { get; private set; }

            public AccessRecord Record { get; private set; }

            public KeyAccessLevelType AccessLevelType
            {
                get { return this.Record.IsUnlimited ? (this.Permission.NeverExpires ? KeyAccessLevelType.ForeverWriteAccess : KeyAccessLevelType.TimedWriteAccess) : KeyAccessLevelType.Limit; }
            }

            public string iBtnSerialNum
            {
                get { return this.Permission.SerialNumber; }
            }

            public bool OtapEnabled
            {
                get { return this.Record.OTAPStatus; }
            }

            public KeySource Source
            {
                get { return (KeySource)this.Permission.Source; }
            }

            public int SystemID
            {
                get { return this.Permission.SystemID; }
            }

            public KeyType Type
            {
                get { return (KeyType)this.Permission.Type; }
            }

            public bool WriteProtectEnabled
            {
                get { return this.Record.IsGranted(AccessElementIDType.WriteProtect); }
            }
        }
    }
}
