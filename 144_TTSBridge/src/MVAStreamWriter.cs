using System;
using System.IO;
using System.Text;
using ZalraTia;

namespace TTSBridge
{
    /// <summary>
    /// Writes AMR as a voice-announcement (MVA) file: the 40-byte header, the AMR file ("#!AMR\n"
    /// and its frames) as voice data, and the data's CRC-32 after it, the layout that the
    /// voice-announcement file class of ZalraTia reads; its CRC-32 and compression codes are ZalraTia's.
    /// </summary>
    internal class MVAStreamWriter : AMRStreamWriter
    {
        private static byte[] FILE_SIGNATURE = Encoding.ASCII.GetBytes("PRITATRO VA");
        private const int HEADER_OFFSET = 27;
        private const int DATA_OFFSET = 40;
        private const int HEADER_VERSION = 1;
        /// <summary>
        /// AMR mode 7, 12.2 kbit/s: the encoder's frames are 32 bytes each.
        /// </summary>
        private const int COMPRESSION_PARAM_MR122 = 7;

        public MVAStreamWriter(string outputFile) : base(outputFile)
        {
        }

        public MVAStreamWriter(MemoryStream stream) : base(stream)
        {
        }

        protected override void initializeHeader()
        {
            // Filled in by finish once the data length and CRC are known.
            mStream.Write(new byte[DATA_OFFSET], 0, DATA_OFFSET);
            base.initializeHeader();
        }

        public override void finish()
        {
            if (!mFinished)
            {
                int dataLength = (int)mStream.Length - DATA_OFFSET;
                byte[] data = new byte[dataLength];
                mStream.Seek(DATA_OFFSET, SeekOrigin.Begin);
                mStream.Read(data, 0, dataLength);
                uint crc32 = ACPMotVoiceAnnouncementFileClass.CalculateHashcode(data, 0, dataLength);

                BinaryWriter writer = new BinaryWriter(mStream, Encoding.ASCII);
                writer.Write(crc32);
                writer.Seek(0, SeekOrigin.Begin);
                writer.Write(FILE_SIGNATURE);
                writer.Write(HEADER_OFFSET);
                writer.Write(DATA_OFFSET - HEADER_OFFSET);
                writer.Write(DATA_OFFSET);
                writer.Write(dataLength);
                writer.Write(HEADER_VERSION);
                writer.Write((byte)MotVoiceFileCompressionCode.AMR);
                writer.Write(COMPRESSION_PARAM_MR122);
                writer.Write(crc32);
                writer.Flush();
            }
            base.finish();
        }
    }
}
