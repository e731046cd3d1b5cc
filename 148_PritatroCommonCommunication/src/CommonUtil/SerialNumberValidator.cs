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
    }
}
