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
        /// The four bytes of the address, first byte first
        /// </summary>
        public byte[] AddressBytes
        {
            get { return BitConverter.GetBytes((uint)value); }
            set { Value = BitConverter.ToUInt32(value, 0); }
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
            get { return new IPAddress(AddressBytes).ToString(); }
            set { Value = BitConverter.ToUInt32(IPAddress.Parse(value).GetAddressBytes(), 0); }
        }
    }
}
