/*
 * Holds a read-only snapshot of one key's properties, all set at construction and returned
 * unchanged by getter-only properties. The shorter constructor fills every field except the access
 * record. The longer one chains to it and then stores the record, so AccessLevel stays null when
 * the shorter one is used. The hex form of the system ID is computed once, up front.
 */
using System;
using System.Globalization;
using ASK.Interface;

namespace CommonASK
{
    public class SystemKeyData : ISystemKeyData
    {
        private readonly KeyAccessLevelType accessLevelType;
        private readonly AccessRecord accessLevel;

        private string _iBtnSerialNum;
        private bool otapEnabled;
        private ASK.Interface.KeySource source;
        private int systemID;
        private string systemIDHex;
        private KeyType type;
        private string uuId;
        private bool writeProtectEnabled;

        public SystemKeyData(KeyAccessLevelType aclvl, string serialNum, bool otapEnabled, KeySource src, int id,
                             KeyType type, string uuid, bool bWriteProtected)
        {
            this.accessLevelType = aclvl;
            this._iBtnSerialNum = serialNum;
            this.otapEnabled = otapEnabled;
            this.source = src;
            this.systemID = id;
            // Lowercase hex with no prefix or padding, formatted with the invariant culture so the
            // text is the same under any locale; for example 255 becomes "ff", and -1 becomes
            // "ffffffff" (the two's-complement form).
            this.systemIDHex = id.ToString("x", CultureInfo.InvariantCulture);
            this.type = type;
            this.uuId = uuid;
            this.writeProtectEnabled = bWriteProtected;
        }

        /// <summary>
        /// A key with its access record, which tells what the key grants (cloning among them).
        /// </summary>
        public SystemKeyData(KeyAccessLevelType aclvl, string serialNum, bool otapEnabled, KeySource src, int id,
                             KeyType type, string uuid, bool bWriteProtected, AccessRecord accessLevel)
            : this(aclvl, serialNum, otapEnabled, src, id, type, uuid, bWriteProtected)
        {
            // Runs after the chained constructor has set every other field; because accessLevel is
            // readonly, it can only be assigned in a constructor.
            this.accessLevel = accessLevel;
        }

        /// <summary>
        /// The key's access record; null when the key was made without one.
        /// </summary>
        public AccessRecord AccessLevel
        {
            get { return this.accessLevel; }
        }

        public KeyAccessLevelType AccessLevelType
        {
            get { return this.accessLevelType; }
        }

        public string iBtnSerialNum
        {
            get { return this._iBtnSerialNum; }
        }

        // Does the key have OTAP enabled
        public bool OtapEnabled
        {
            get { return this.otapEnabled; }
        }

        public KeySource Source
        {
            get { return this.source; }
        }

        public int SystemID
        {
            get { return this.systemID; }
        }

        /// <summary>
        /// Always matches SystemID, since both come from the same id in the constructor and no
        /// member changes either afterwards.
        /// </summary>
        public string SystemIDHex
        {
            get { return this.systemIDHex; }
        }

        public KeyType Type
        {
            get { return this.type; }
        }

        public string UuId
        {
            get { return this.uuId; }
        }

        public bool WriteProtectEnabled
        {
            get { return this.writeProtectEnabled; }
        }
    }
}
