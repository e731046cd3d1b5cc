using System;

namespace ASK.Interface
{
    /// <summary>
    /// One key as it is stored and loaded: its system, type, source, access record (XML) and a
    /// checksum over these fields.
    /// </summary>
    [Serializable]
    public class SystemKeyPermissionData
    {
        public Guid UuId { get; set; }

        public int SystemID { get; set; }

        public int Type { get; set; }

        public int Source { get; set; }

        public string AccessLevel { get; set; }

        public string SerialNumber { get; set; }

        public bool NeverExpires { get; set; }

        public DateTime? ExpirationDate { get; set; }

        public string CheckSum { get; set; }
    }
}
