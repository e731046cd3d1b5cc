/*
 * Converts between a long holding a subnet's first three octets and its dotted "a.b.c" text for
 * WPF bindings. ConvertBack packs the octets into the top three bytes, and Convert reads them back
 * from there.
 */
using System;
using System.Globalization;
using System.Net;

namespace Pritatro.MackinawCPS.CoreFeatures.DataWide
{
    public sealed class ConvertSubnetAddress : System.Windows.Data.IValueConverter
    {
        public Object Convert(Object value, Type targetType, Object parameter, CultureInfo culture)
        {
            // The cast throws unless value is a boxed long.
            var address = (long) value;
            IPAddress ip;
            // The long's decimal text is parsed as an address, and only its first three bytes are
            // shown, so the lowest byte is dropped. A value that does not parse shows as an empty
            // string.
            if (IPAddress.TryParse(address.ToString(), out ip))
            {
                var subnetAddress = ip.GetAddressBytes();
                return String.Format("{0}.{1}.{2}", subnetAddress[0], subnetAddress[1], subnetAddress[2]);
            }
            return "";
        }

        public Object ConvertBack(Object value, Type targetType, Object parameter, CultureInfo culture)
        {
            var address = (String) value;
            if (String.IsNullOrEmpty(address))
            {
                return 0L;
            }

            var subnetAddress = address.Split('.');
            long parsedOctet;
            var octet = new long[3];
            // Parts past the third are ignored, and missing parts keep the array's default of 0.
            for (var i = 0; i < subnetAddress.Length && i < octet.Length; i++)
            {
                if (!long.TryParse(subnetAddress[i], out parsedOctet))
                {
                    // A part that is not a number counts as 0 and does not stop the loop.
                    octet[i] = 0;
                    continue;
                }
                octet[i] = parsedOctet;
            }
            // For example, "10.1.2" gives 167772160 + 65536 + 512 = 167838208.
            return ((octet[0] << 24) + (octet[1] << 16) + (octet[2] << 8));
        }
    }
}
