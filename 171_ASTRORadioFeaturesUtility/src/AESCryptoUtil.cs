using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace ASTRO.RadioFeatures.Utility
{
    /// <summary>
    /// Secret codeplug values (the user PIN password ...) are kept AES encrypted with a default
    /// key: the field holds the base64 of the AES-256-CBC cipher of the UTF-8 text. The product's
    /// own key is not in the tree; the key and IV here are invented, so values encrypted by the
    /// product do not decrypt with them.
    /// </summary>
    public static class AESCryptoUtil
    {
        /// <summary>
        /// The program's default cipher key.
        /// </summary>
        public const string CIPHER_DEF_KEY = "ASTRO.RadioFeatures.Default.Key!";

        private static readonly byte[] DefaultKey = Encoding.ASCII.GetBytes(CIPHER_DEF_KEY);

        private static readonly byte[] DefaultIV = Encoding.ASCII.GetBytes("ASTRO.Default.IV");

        public static string AESDecryptWithDefKey(string encrypted)
        {
            byte[] cipher = Convert.FromBase64String(encrypted);
            using (Aes aes = Aes.Create())
            using (ICryptoTransform decryptor = aes.CreateDecryptor(DefaultKey, DefaultIV))
            using (var stream = new CryptoStream(new MemoryStream(cipher), decryptor, CryptoStreamMode.Read))
            using (var reader = new StreamReader(stream, Encoding.UTF8))
            {
                return reader.ReadToEnd();
            }
        }
    }
}
