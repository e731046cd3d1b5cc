using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Pritatro.CommonCPS.Common.CommonUtility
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
        public static readonly byte[] CIPHER_DEF_KEY = Encoding.ASCII.GetBytes("ASTRO.RadioFeatures.Default.Key!");

        private static readonly byte[] DefaultKey = CIPHER_DEF_KEY;

        private static readonly byte[] DefaultIV = Encoding.ASCII.GetBytes("ASTRO.Default.IV");

        public static string AESEncryptWithDefKey(string plain)
        {
            using (Aes aes = Aes.Create())
            using (ICryptoTransform encryptor = aes.CreateEncryptor(DefaultKey, DefaultIV))
            {
                byte[] data = Encoding.UTF8.GetBytes(plain);
                return Convert.ToBase64String(encryptor.TransformFinalBlock(data, 0, data.Length));
            }
        }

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

        /// <summary>
        /// A WiFi password (up to 64 characters) is kept as the 128 hex digits of its 64 bytes,
        /// zero-filled, AES encrypted with the default key.
        /// </summary>
        public static string AESEncryptWithDefKey_ForWiFiPassword(string password)
        {
            return HEXString(Crypt(PadTo(Encoding.UTF8.GetBytes(password), 64), true));
        }

        public static string AESDecryptWithDefKey_ForWiFiPassword(string encrypted)
        {
            return Encoding.UTF8.GetString(Crypt(FromHex(encrypted), false)).TrimEnd('\0');
        }

        /// <summary>
        /// A data modem password (up to 32 characters) is kept as 66 hex digits: its length, then
        /// its 32 bytes, zero-filled, AES encrypted with the default key.
        /// </summary>
        public static string AESEncryptWithDefKey_ForDataModemPassword(string password)
        {
            byte[] plain = Encoding.UTF8.GetBytes(password);
            return plain.Length.ToString("X2") + HEXString(Crypt(PadTo(plain, 32), true));
        }

        public static string AESDecryptWithDefKey_ForDataModemPassword(string encrypted)
        {
            int length = Convert.ToInt32(encrypted.Substring(0, 2), 16);
            return Encoding.UTF8.GetString(Crypt(FromHex(encrypted.Substring(2)), false), 0, length);
        }

        private static byte[] PadTo(byte[] plain, int size)
        {
            byte[] padded = new byte[size];
            Array.Copy(plain, padded, Math.Min(plain.Length, size));
            return padded;
        }

        public static string HEXString(byte[] data)
        {
            return BitConverter.ToString(data).Replace("-", string.Empty);
        }

        private static byte[] FromHex(string hex)
        {
            byte[] data = new byte[hex.Length / 2];
            for (int i = 0; i < data.Length; i++)
            {
                data[i] = Convert.ToByte(hex.Substring(2 * i, 2), 16);
            }
            return data;
        }

        /// <summary>
        /// AES-256-CBC with the default key over whole blocks, without padding.
        /// </summary>
        private static byte[] Crypt(byte[] data, bool encrypt)
        {
            using (Aes aes = Aes.Create())
            {
                aes.Padding = PaddingMode.None;
                using (ICryptoTransform transform = encrypt ? aes.CreateEncryptor(DefaultKey, DefaultIV) : aes.CreateDecryptor(DefaultKey, DefaultIV))
                {
                    return transform.TransformFinalBlock(data, 0, data.Length);
                }
            }
        }
    }
}
