using System;
using System.Net;

namespace AcpBusinessLayer
{
    /// <summary>
    /// An IPv4 address, stored as a number (first byte lowest) and shown dotted
    /// </summary>
    [Serializable]
    public class AcpIPAddressField : AcpFieldX<long, string>
    {
        public AcpIPAddressField(long value, FeatureSection parent, string name, string uiName)
            : base(value, parent, name, uiName)
        {
        }

        /// <summary>
        /// The value is not checked to be an address
        /// </summary>
        public bool SkipValidation { get; set; }

        /// <summary>
        /// The address as the bytes of an IPv6 address that maps it (its four bytes, first byte
        /// first, at 12 to 15, where the rules read them); set from those or from the four bytes
        /// alone
        /// </summary>
        public byte[] AddressBytes
        {
            get { return new IPAddress(BitConverter.GetBytes((uint)value)).MapToIPv6().GetAddressBytes(); }
            set { Value = BitConverter.ToUInt32(value, value.Length - 4); }
        }

        /// <summary>
        /// An address is a number of four bytes
        /// </summary>
        public override void CalculateValidity()
        {
            base.CalculateValidity();
            if (!SkipValidation && (value < 0 || value > uint.MaxValue))
            {
                Valid = false;
            }
        }

        protected internal override string UIText
        {
            get { return new IPAddress(BitConverter.GetBytes((uint)value)).ToString(); }
            set { Value = BitConverter.ToUInt32(IPAddress.Parse(value).GetAddressBytes(), 0); }
        }
    }
}
