using System;
using System.Text;
using System.Text.RegularExpressions;

namespace Pritatro.Common.Communication.CommonUtil
{
    /// <summary>
    /// A radio's serial number: ten letters and digits.
    /// </summary>
    public static class SerialNumberValidator
    {
        private static readonly Regex SerialNumberFormat = new Regex("^[0-9A-Za-z]{10}$");

        public static bool ValidateSerialNumber(string serialNumber)
        {
            return serialNumber != null && SerialNumberFormat.IsMatch(serialNumber);
        }

        /// <summary>
        /// Whether a radio's serial number (Base64 of the bytes the radio keeps) is one a radio
        /// is given before its own (a CBI radio): not ten letters and digits. The user gives the
        /// radio its serial number when it is read.
        /// </summary>
        public static bool IsCBISerialNumber(string serialNumber)
        {
            return !ValidateSerialNumber(Encoding.ASCII.GetString(Convert.FromBase64String(serialNumber)).TrimEnd('\0', ' '));
        }
    }
}
