using System;
using System.Security.Cryptography;
using System.Text;

namespace ASTRO.Utility
{
    /// <summary>
    /// The radio password as the codeplug keeps it: the base64 of its AES-128-CBC cipher, with
    /// the radio password key.
    /// </summary>
    public static class PasswordCryptor
    {
        private static readonly byte[] Key = Encoding.ASCII.GetBytes("ASTRO.RadioPwd.K");

        private static readonly byte[] IV = Encoding.ASCII.GetBytes("ASTRO.RadioPwd.V");

        public static string Encrypt(string password)
        {
            using (Aes aes = Aes.Create())
            using (ICryptoTransform encryptor = aes.CreateEncryptor(Key, IV))
            {
                byte[] plain = Encoding.UTF8.GetBytes(password);
                return Convert.ToBase64String(encryptor.TransformFinalBlock(plain, 0, plain.Length));
            }
        }

        public static string Decrypt(string encrypted)
        {
            using (Aes aes = Aes.Create())
            using (ICryptoTransform decryptor = aes.CreateDecryptor(Key, IV))
            {
                byte[] cipher = Convert.FromBase64String(encrypted);
                return Encoding.UTF8.GetString(decryptor.TransformFinalBlock(cipher, 0, cipher.Length));
            }
        }
    }
}
