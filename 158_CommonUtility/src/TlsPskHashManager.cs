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

    /// <summary>
    /// The key of a radio that asks for none by identity: one whose codeplug holds no read/write
    /// password keeps its default key, the codeplug's default (32 zero digits).
    /// </summary>
    public static class TlsPskUtility
    {
        public const string DefaultPsk = "00000000000000000000000000000000";

        public static bool TryGetDefaultPsk(string pskId, out string psk)
        {
            psk = string.IsNullOrEmpty(pskId) ? DefaultPsk : null;
            return psk != null;
        }
    }
}
