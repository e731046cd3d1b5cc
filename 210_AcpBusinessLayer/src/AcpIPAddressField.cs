using System;
using System.Net;

namespace AcpBusinessLayer
{
    /// <summary>
    /// An IPv4 address, stored as a number (first byte lowest) and shown dotted
    /// </summary>
    [Serializable]
    public class AcpIPAddressField : AcpField<int>
    {
        public AcpIPAddressField(int value, FeatureSection parent, string name, string uiName)
            : base(value, parent, name, uiName)
        {
        }

        public override string UIValue
        {
            get { return new IPAddress(BitConverter.GetBytes(value)).ToString(); }
            set { Value = BitConverter.ToInt32(IPAddress.Parse(value).GetAddressBytes(), 0); }
        }
    }
}
