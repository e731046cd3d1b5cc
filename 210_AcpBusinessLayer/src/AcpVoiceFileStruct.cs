using System;
using System.IO;
using ZalraTia;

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

        /// <summary>
        /// How the voice data is compressed, with its parameter
        /// </summary>
        public MotVoiceFileCompressionCode compressionType;
        public int compressionParam;

        /// <summary>
        /// The hash of the voice data
        /// </summary>
        public uint hashcode;

        private int voiceFileDurationMS;

        public AcpVoiceFileStruct()
        {
        }

        /// <summary>
        /// Reads the voice data of the voice-announcement file at a path; a file of another kind
        /// gives no voice data
        /// </summary>
        public AcpVoiceFileStruct(string path)
        {
            ACPMotVoiceAnnouncementFileClass voiceFile = null;
            try
            {
                voiceFile = ACPMotVoiceAnnouncementFileClass.LoadFromFile(path);
            }
            catch (MotVoiceFileException)
            {
            }
            if (voiceFile != null)
            {
                voiceData = new MemoryStream(voiceFile.VoiceData, 0, voiceFile.VoiceData.Length, true, true);
                compressionType = voiceFile.CompressionType;
                compressionParam = voiceFile.CompressionParam;
                hashcode = ACPMotVoiceAnnouncementFileClass.CalculateHashcode(voiceFile.VoiceData, 0, voiceFile.VoiceData.Length);
                voiceFileDurationMS = voiceFile.VoiceDurationMS;
            }
        }

        /// <summary>
        /// The playing time of the voice data, in milliseconds
        /// </summary>
        public int getVoiceFileDuration()
        {
            return voiceFileDurationMS;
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
