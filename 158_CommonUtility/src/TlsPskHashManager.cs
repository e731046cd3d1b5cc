using System;
using System.Security.Cryptography;
using System.Text;

namespace CommonUtility
{
    /// <summary>
    /// The TLS pre-shared key of a radio, derived from its read/write password: the password's
    /// SHA-256 hash, hashed again for the iterations asked, its first bytes as hex digits (the
    /// codeplug keeps 16 bytes, 32 digits).
    /// </summary>
    public static class TlsPskHashManager
    {
        public static string Hash(string password, int iterations, int length)
        {
            byte[] hash = Encoding.UTF8.GetBytes(password);
            using (SHA256 sha = SHA256.Create())
            {
                for (int i = 0; i < iterations; i++)
                {
                    hash = sha.ComputeHash(hash);
                }
            }
            return BitConverter.ToString(hash, 0, length).Replace("-", string.Empty);
        }
    }
}
