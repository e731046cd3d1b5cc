/*
 * Encrypts a string with AES and returns Base64, and reverses that, deriving both key and IV from
 * a password and salt via PBKDF2. Both methods must derive key then IV in the same order with the
 * same password and salt, or decryption fails.
 */
using System;
using System.IO;
using System.Security.Cryptography;

namespace CommonBase.Utility
{
    public static class AESCryption
    {
        public static string AESEncrypt(string plainText, string keyPassword, byte[] keySalt)
        {
            string encryptedText = null;

            // Rfc2898DeriveBytes produces one continuous byte stream, so successive GetBytes calls
            // return different bytes.
            using (var key = new Rfc2898DeriveBytes(keyPassword, keySalt))
            {
                using (SymmetricAlgorithm algorithm = Aes.Create())
                {
                    algorithm.Key = key.GetBytes(algorithm.KeySize / 8);   // get 32 bytes of key derived from our password
                    // Must follow the key call: the IV is the next 16 bytes of the stream,
                    // matching the decrypt side.
                    algorithm.IV = key.GetBytes(algorithm.BlockSize / 8);  // get 16 bytes for the CBC initialization vector

                    ICryptoTransform transform = algorithm.CreateEncryptor(algorithm.Key, algorithm.IV);

                    using (MemoryStream ms = new MemoryStream())
                    {
                        using (CryptoStream cs = new CryptoStream(ms, transform, CryptoStreamMode.Write))
                        {
                            using (StreamWriter sw = new StreamWriter(cs))
                            {
                                // Null writes nothing, so it encrypts as empty text: one 16-byte
                                // padding block, 24 Base64 characters.
                                sw.Write(plainText);
                            }

                            // Read only after the writer is disposed, which flushes and closes the
                            // CryptoStream so the final padded block reaches the memory stream.
                            encryptedText = Convert.ToBase64String(ms.ToArray());
                        }
                    }
                }
            }

            return encryptedText;
        }

        ///<summary>
        ///Description: Decrypt a string using AES-256 with key and IV derived using PBKDF2 algorithm.
        ///</summary>        
        public static string AESDecrypt(string encryptedText, string keyPassword, byte[] keySalt)
        {
            string plainText;

            using (var key = new Rfc2898DeriveBytes(keyPassword, keySalt))
            {
                using (SymmetricAlgorithm algorithm = Aes.Create())
                {
                    // Same sizes and order as in AESEncrypt, so the same password and salt rebuild
                    // the same key and IV.
                    algorithm.Key = key.GetBytes(algorithm.KeySize / 8);   // get 32 bytes of key derived from our password
                    algorithm.IV = key.GetBytes(algorithm.BlockSize / 8);  // get 16 bytes for the CBC initialization vector

                    ICryptoTransform transform = algorithm.CreateDecryptor(algorithm.Key, algorithm.IV);

                    // Invalid Base64 throws FormatException here, before any decryption.
                    using (MemoryStream ms = new MemoryStream(Convert.FromBase64String(encryptedText)))
                    {
                        using (CryptoStream cs = new CryptoStream(ms, transform, CryptoStreamMode.Read))
                        {
                            using (StreamReader sr = new StreamReader(cs))
                            {
                                // ReadToEnd pulls every block through the decryptor and strips the
                                // padding.
                                plainText = sr.ReadToEnd();
                            }
                        }
                    }
                }
            }
            return plainText;
        }
    }
}
