/*
 * Turns bytes into a Base64 string of their GZip form, and back. Compress and Decompress are
 * inverses, so only strings from Compress are valid Decompress input.
 */
using System;
using System.IO;
using System.IO.Compression;

namespace Pritatro.CommonCPS.RadioManagement.CommonBase.Utility
{
    public static class CompressionHelper
    {
        public static string Compress(byte[] inputBytes)
        {
            using (var outputMemStream = new MemoryStream())
            {
                // The GZipStream is disposed before ToArray so its remaining data and footer are
                // written first.
                using (var zipStream = new GZipStream(outputMemStream, CompressionMode.Compress))
                    zipStream.Write(inputBytes, 0, inputBytes.Length);

                return Convert.ToBase64String(outputMemStream.ToArray());
            }
        }

        public static byte[] Decompress(string input)
        {
            // Invalid Base64 throws here; valid Base64 that is not GZip data fails while copying
            // below.
            byte[] rawStream = Convert.FromBase64String(input);
            using (var inputMemStream = new MemoryStream(rawStream))
            using (var zipStream = new GZipStream(inputMemStream, CompressionMode.Decompress))
            using (var outputMemStream = new MemoryStream())
            {
                zipStream.CopyTo(outputMemStream);
                return outputMemStream.ToArray();
            }
        }
    }
}
