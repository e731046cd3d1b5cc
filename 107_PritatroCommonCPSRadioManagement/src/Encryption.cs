/*
 * Encrypts a string to Base64 text with AES and reverses it. Both sides derive the key and IV from
 * a password and salt through Rfc2898DeriveBytes. Decryption recovers the text only with the same
 * password and salt, because the key and IV are regenerated rather than stored in the output.
 */
using System;
using System.IO;
using System.Security.Cryptography;

namespace Pritatro.CommonCPS.RadioManagement.SharedServices
{
    public static class Encryption
    {
        public static string AESEncrypt(string plainText, string keyPassword, byte[] keySalt)
        {
            string cipherText = null;

            using (Rfc2898DeriveBytes passwordKeyGen = new Rfc2898DeriveBytes(keyPassword, keySalt))
            using (SymmetricAlgorithm encryptor = Aes.Create())
            {
                // Create key and IV
                encryptor.Key = passwordKeyGen.GetBytes(encryptor.KeySize / 8);
                // The IV bytes come from the same generator right after the key bytes, so with the
                // default AES sizes the first 32 bytes form the key and the next 16 form the IV.
                // AESDecrypt must request them in the same order and sizes.
                encryptor.IV = passwordKeyGen.GetBytes(encryptor.BlockSize / 8);
                // Pass the key and IV to a new encryptor
                ICryptoTransform transform = encryptor.CreateEncryptor(encryptor.Key, encryptor.IV);

                using (MemoryStream memStream = new MemoryStream())
                {
                    using (CryptoStream cryStream = new CryptoStream(memStream, transform, CryptoStreamMode.Write))
                    using (StreamWriter sw = new StreamWriter(cryStream))
                    {
                        sw.Write(plainText);
                    }
                    // The writer and crypto stream are closed before ToArray so that the final
                    // padded block is flushed into memStream.
                    cipherText = Convert.ToBase64String(memStream.ToArray());
                }
            }

            return cipherText;
        }

        public static string AESDecrypt(string encryptedText, string keyPassword, byte[] keySalt)
        {
            string plainText;

            using (Rfc2898DeriveBytes passwordKeyGen = new Rfc2898DeriveBytes(keyPassword, keySalt))
            using (SymmetricAlgorithm decryptor = Aes.Create())
            {
                // Create key and IV
                decryptor.Key = passwordKeyGen.GetBytes(decryptor.KeySize / 8);
                decryptor.IV = passwordKeyGen.GetBytes(decryptor.BlockSize / 8);
                // Pass the key and IV to a new decryptor
                ICryptoTransform transform = decryptor.CreateDecryptor(decryptor.Key, decryptor.IV);

                // FromBase64String throws on text that is not valid Base64 before any decryption
                // runs.
                using (MemoryStream memStream = new MemoryStream(Convert.FromBase64String(encryptedText)))
                using (CryptoStream cryStream = new CryptoStream(memStream, transform, CryptoStreamMode.Read))
                using (StreamReader sr = new StreamReader(cryStream))
                {
                    plainText = sr.ReadToEnd();
                }
            }

            return plainText;
        }
    }
}
