using System;
using System.Security.Cryptography;
using System.Text;

namespace ASK.Core
{
    /// <summary>
    /// Integrity checks of stored keys.
    /// </summary>
    public static class AcpSecurity
    {
        /// <summary>
        /// SHA-256 over the fields in the given order (UTF-8, each followed by a NUL, a null field
        /// as empty), as upper-case hex. The same fields in the same order give the same checksum.
        /// </summary>
        public static string CalculateCheckSum(string[] fields)
        {
            StringBuilder text = new StringBuilder();
            foreach (string field in fields)
            {
                text.Append(field ?? string.Empty).Append('\0');
            }
            using (SHA256 sha = SHA256.Create())
            {
                return BitConverter.ToString(sha.ComputeHash(Encoding.UTF8.GetBytes(text.ToString()))).Replace("-", string.Empty);
            }
        }
    }
}
