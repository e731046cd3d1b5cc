using System;
using System.Globalization;
using System.Linq;
using BL.Core.Interface;

namespace BL.Compile.Interface.Converters
{
    /// <summary>
    /// An IPv4 address field ("10.1.2.3"): the codeplug keeps the 16 bytes of an IP address field,
    /// the IPv4 octets in the last four.
    /// </summary>
    public class CPIPAddressConverter : AbstractBLValueConverter
    {
        private const int IPAddressSize = 16;
        private const int IPv4Offset = 12;

        /// <summary>
        /// The octets the field shows.
        /// </summary>
        protected virtual int Sections
        {
            get { return 4; }
        }

        public override void Pack(IField dlField)
        {
            string address = this.ConvertTo<IStrField>(dlField).Value;
            byte[] cpValue = new byte[IPAddressSize];
            if (!string.IsNullOrEmpty(address))
            {
                string[] octets = address.Split('.');
                for (int i = 0; i < Sections; i++)
                {
                    cpValue[IPv4Offset + i] = byte.Parse(octets[i], CultureInfo.InvariantCulture);
                }
            }

            dlField.CPValue = cpValue;
        }

        public override void UnPack(IField dlField)
        {
            byte[] cpValue = (byte[])dlField.CPValue;
            this.ConvertTo<IStrField>(dlField).Value = string.Join(".", cpValue.Skip(IPv4Offset).Take(Sections).Select(octet => octet.ToString(CultureInfo.InvariantCulture)));
        }
    }
}
