namespace ZalraTia
{
    /// <summary>
    /// One voice announcement: its name, coding and, when it is held in memory, its voice data.
    /// </summary>
    public class ACPMotVoiceAnnouncementInfo
    {
        public string FileName { get; private set; }
        public MotVoiceFileCompressionCode CompressionType { get; private set; }
        public int CompressionParameter { get; private set; }
        public byte[] VoiceData { get; private set; }
        public int DataLength { get; private set; }
        public uint Crc32 { get; private set; }

        /// <summary>
        /// Header of a voice-announcement file, without its voice data
        /// </summary>
        internal ACPMotVoiceAnnouncementInfo(string fileName, MotVoiceFileCompressionCode compressionType,
            int compressionParameter, int dataLength, uint crc32)
        {
            FileName = fileName;
            CompressionType = compressionType;
            CompressionParameter = compressionParameter;
            DataLength = dataLength;
            Crc32 = crc32;
        }

        /// <summary>
        /// Voice data held in memory; only the first dataLength bytes of the buffer are voice data
        /// </summary>
        public ACPMotVoiceAnnouncementInfo(string fileName, MotVoiceFileCompressionCode compressionType,
            int compressionParameter, byte[] voiceData, int dataLength)
        {
            FileName = fileName;
            CompressionType = compressionType;
            CompressionParameter = compressionParameter;
            VoiceData = voiceData;
            DataLength = dataLength;
            Crc32 = ACPMotVoiceAnnouncementFileClass.CalculateHashcode(voiceData, 0, dataLength);
        }
    }
}
