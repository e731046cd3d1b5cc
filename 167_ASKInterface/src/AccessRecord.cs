using System;
using System.Globalization;
using System.Xml;

namespace ASK.Interface
{
    /// <summary>
    /// The access record of a key: its name, the field code (hex digits, one bit per access
    /// element, the first bit first), the number of data records a limited element allows, and
    /// whether over-the-air programming is allowed.
    /// </summary>
    public class AccessRecord
    {
        public AccessRecord(XmlElement record, bool trimValues)
        {
            this.AccessName = Read(record, "AccessName", trimValues);
            this.FieldCode = Read(record, "FieldCode", trimValues);
            string limitedDataRecordNumText = Read(record, "LimitedDataRecordNum", true);
            this.LimitedDataRecordNum = string.IsNullOrEmpty(limitedDataRecordNumText) ? 0 : int.Parse(limitedDataRecordNumText, CultureInfo.InvariantCulture);
            this.OTAPStatus = string.Equals(Read(record, "OTAPStatus", true), "true", StringComparison.OrdinalIgnoreCase);
        }

        public string AccessName { get; private set; }

        public string FieldCode { get; private set; }

        public int LimitedDataRecordNum { get; private set; }

        public bool OTAPStatus { get; private set; }

        /// <summary>
        /// True when the field code has the element's bit set.
        /// </summary>
        public bool IsGranted(AccessElementIDType id)
        {
            int bit = (int)id;
            if (bit < 0 || this.FieldCode == null || bit / 4 >= this.FieldCode.Length)
            {
                return false;
            }
            int nibble = int.Parse(this.FieldCode.Substring(bit / 4, 1), NumberStyles.HexNumber, CultureInfo.InvariantCulture);
            return (nibble & (8 >> (bit % 4))) != 0;
        }

        /// <summary>
        /// True when the field code grants every element; the write-protect bit tells only
        /// whether the key may write write-protected radios.
        /// </summary>
        public bool IsUnlimited
        {
            get
            {
                if (string.IsNullOrEmpty(this.FieldCode))
                {
                    return false;
                }
                for (int bit = 0; bit < this.FieldCode.Length * 4; bit++)
                {
                    if (bit != (int)AccessElementIDType.WriteProtect && !this.IsGranted((AccessElementIDType)bit))
                    {
                        return false;
                    }
                }
                return true;
            }
        }

        /// <summary>
        /// Unlimit when the record grants every element, else Limit.
        /// </summary>
        public KeyAccessLevelType GetKeyAccessLevelType()
        {
            return this.IsUnlimited ? KeyAccessLevelType.Unlimit : KeyAccessLevelType.Limit;
        }

        /// <summary>
        /// True when the record grants the cloning element.
        /// </summary>
        public bool IsCloningEnabled()
        {
            return this.IsGranted(AccessElementIDType.Cloning);
        }

        public string ToXMLString()
        {
            return string.Format(CultureInfo.InvariantCulture,
                "<Record><AccessName>{0}</AccessName><FieldCode>{1}</FieldCode><LimitedDataRecordNum>{2}</LimitedDataRecordNum><OTAPStatus>{3}</OTAPStatus></Record>",
                System.Security.SecurityElement.Escape(this.AccessName), this.FieldCode, this.LimitedDataRecordNum, this.OTAPStatus ? "true" : "false");
        }

        private static string Read(XmlElement record, string name, bool trim)
        {
            XmlNode node = record[name];
            if (node == null)
            {
                return null;
            }
            return trim ? node.InnerText.Trim() : node.InnerText;
        }
    }
}
