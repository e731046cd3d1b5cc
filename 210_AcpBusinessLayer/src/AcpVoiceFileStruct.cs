using System;
using System.IO;

namespace AcpBusinessLayer
{
    /// <summary>
    /// The data of a file held by a field
    /// </summary>
    [Serializable]
    public class AcpVoiceFileStruct
    {
        /// <summary>
        /// The file's bytes
        /// </summary>
        public MemoryStream voiceData = new MemoryStream();

        public AcpVoiceFileStruct()
        {
        }

        /// <summary>
        /// Reads the file at a path
        /// </summary>
        public AcpVoiceFileStruct(string path)
        {
            voiceData = new MemoryStream(File.ReadAllBytes(path), 0, (int)new FileInfo(path).Length, true, true);
        }

        /// <summary>
        /// The data from its base 64 text
        /// </summary>
        public static AcpVoiceFileStruct Parse(string base64)
        {
            byte[] data = Convert.FromBase64String(base64);
            return new AcpVoiceFileStruct { voiceData = new MemoryStream(data, 0, data.Length, true, true) };
        }

        /// <summary>
        /// The data as base 64 text
        /// </summary>
        public override string ToString()
        {
            return Convert.ToBase64String(voiceData.ToArray());
        }
    }
}
