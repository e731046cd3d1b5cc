/*
 * Reads, validates and writes a binary voice-announcement container. Its layout is an 11-byte
 * ASCII signature, then a header of little-endian integers plus one compression byte, then the
 * compressed voice bytes, then a second copy of their CRC-32. LoadFromFile opens a path and hands
 * the stream to LoadFromStream. LoadFromStream parses the header, seeks to the data, checks the
 * trailing CRC against the header and then against a CRC computed over the data, and finally
 * derives the playing time. WriteVoiceAnnouncementFile writes the same layout with placeholders
 * first and patches offsets and CRC afterwards. GetVoiceAnnouncementInfo reads only the header,
 * and every CRC call shares the table built by the static constructor.
 */
using System;
using System.IO;
using System.Text;

namespace ZalraTia
{
    
    //Class for manipulation of Pritatro Voice Alert File format
    public class ACPMotVoiceAnnouncementFileClass
    {   //private declarations
        /// <summary>
        /// Compared as ASCII text with the first bytes of a file; its Length also sets how many
        /// bytes are read for that comparison.
        /// </summary>
        private const string FileSignature= "PRITATRO VA";
        /// <summary>
        /// LoadFromStream rejects a declared data length of this value or more before it allocates
        /// the voice buffer.
        /// </summary>
        private const int MaxInputFileDataSize = 64000; 
        private int voiceAnnouncementVersion;
        private byte[] voiceData = null;
        /// <summary>
        /// Set by LoadFromFile after a successful parse; it stays null for objects loaded straight
        /// from a stream.
        /// </summary>
        public string filename;
        
        /// <summary>
        /// These are the first four integers after the signature; a file made by
        /// WriteVoiceAnnouncementFile holds 27, 40, 13 and the data length in the order
        /// headerOffset, dataOffset, headerLength, dataLength. LoadFromStream seeks by dataOffset
        /// and reads dataLength bytes; it just stores the other two.
        /// </summary>
        private int headerOffset;
        private int dataOffset;
        private int headerLength;
        private int dataLength;

        /// <summary>
        /// Computed once at load time by calculateDuration; 0 when no duration can be derived.
        /// </summary>
        private int voiceDurationMS;        
        private MotVoiceFileCompressionCode compressionType;
        private int compressionParameter;
        /// <summary>
        /// CRC-32 declared in the header; LoadFromStream returns an object only when this equals
        /// both the trailing copy and the value computed over the data.
        /// </summary>
        private uint crc32;

        #region CRC32 Calculation
        private static uint[] crc32Table;
        /// <summary>
        /// Builds the 256-entry table for the reflected CRC-32 with polynomial 0xEDB88320. Each
        /// entry starts as its index and goes through eight steps that shift right by one, xoring
        /// in the polynomial whenever the dropped bit is 1. For example, index 128 shifts seven
        /// times without a xor down to 1, and the eighth step gives 0 ^ 0xEDB88320, so
        /// crc32Table[128] is 0xEDB88320.
        /// </summary>
        static ACPMotVoiceAnnouncementFileClass()
        {
            UInt32 crc;
            crc32Table = new uint[256];
            int i, j;

            for (i = 0; i < 256; i++)
            {
                crc = (uint)i;
                for (j = 8; j > 0; j--)
                {
                    if ((crc & 1) > 0)
                        crc = (crc >> 1) ^ 0xEDB88320;
                    else
                        crc >>= 1;
                }
                crc32Table[i] = crc;
            }
        }
        #endregion
        public int VoiceDurationMS
        {
            get { return voiceDurationMS; }
        }

        /// <summary>
        /// Derives milliseconds from the data size and handles AMR only. Six bytes are left out of
        /// the length, the remainder is divided by the frame size picked by compressionParameter,
        /// and each frame counts 20 ms; integer division drops a partial frame. For example, 3206
        /// bytes with parameter 7 give 3200 / 32 = 100 frames, so 2000 ms. Any other compression
        /// type, a parameter outside 0 to 7, or data of 6 bytes or less yields 0.
        /// </summary>
        private int calculateDuration()
        {
            int frameMsec = 20;
            int voiceFrameDataSize = 0;
            int voiceDataLen = 0;

            if (this.compressionType == MotVoiceFileCompressionCode.AMR)
            {
                voiceDataLen = this.voiceData.Length - 6;
                frameMsec = 20;
                switch (this.compressionParameter)
                {
                    case 0:
                        voiceFrameDataSize = 13;
                        break;
                    case 1:
                        voiceFrameDataSize = 14;
                        break;
                    case 2:
                        voiceFrameDataSize = 16;
                        break;
                    case 3:
                        voiceFrameDataSize = 18;
                        break;
                    case 4:
                        voiceFrameDataSize = 20;
                        break;
                    case 5:
                        voiceFrameDataSize = 21;
                        break;
                    case 6:
                        voiceFrameDataSize = 27;
                        break;
                    case 7:
                        voiceFrameDataSize = 32;
                        break;
                }

            }
            if (voiceDataLen > 0 && voiceFrameDataSize > 0)
                return frameMsec * (voiceDataLen / (voiceFrameDataSize));
            else return 0;
        }

        //constructor
        private ACPMotVoiceAnnouncementFileClass()
        {
            // The constructor is private, so instances come only from LoadFromStream, directly or
            // through LoadFromFile, after the signature and CRC checks have passed.
            this.voiceData = null;
        }
        /// <summary>
        /// Hands out the internal array itself, so a caller that changes it changes this object's
        /// data.
        /// </summary>
        public byte[] VoiceData
        {
            get { return this.voiceData; }
        }
        internal int VoiceAnnouncementVersion
        {
            get { return this.voiceAnnouncementVersion; }
        }
        public MotVoiceFileCompressionCode CompressionType
        {
            get { return this.compressionType; }
        }

        public int CompressionParam
        {
            get { return this.compressionParameter; }
        }

        internal string LoadedFilename
        {
            get { return this.filename; }
        }


        public UInt32 CheckSum32
        {
            get { return this.crc32; }
        }

        /// <summary>
        /// Public CRC-32 over count bytes starting at index. Any argument error raised inside
        /// CalculateCRC32 (null buffer, negative index or count, range past the end) is caught and
        /// returned as 0.
        /// </summary>
        static public UInt32 CalculateHashcode(byte[] voiceData, int index, int count)
        {
            //returns InvalidHashCode (0) on error
            UInt32 hash = 0;
            try
            {
                hash = CalculateCRC32(voiceData, index, count);
            }
            catch
            {
                hash = 0;
            }

            return hash;
        }

        //static 
        public static ACPMotVoiceAnnouncementFileClass LoadFromFile(string filename)
        {
            // A null or missing path throws VOICE_FILE_OPEN_ERROR. A file with a wrong signature
            // is not an error here; it makes LoadFromStream return null, and null is passed on.
            if (filename == null || !File.Exists(filename))
            {
                throw new MotVoiceFileException("File does not exist", MotVoiceAnnouncmentFileExceptionCodes.VOICE_FILE_OPEN_ERROR);
            }
            using (FileStream fs = new FileStream(filename, FileMode.Open, FileAccess.Read))
            {
                ACPMotVoiceAnnouncementFileClass _pritatro = ACPMotVoiceAnnouncementFileClass.LoadFromStream(fs);
                if (_pritatro != null)
                    _pritatro.filename = filename;
                return _pritatro;
            }
        }
        /// <summary>
        /// Reads the signature and header from the stream's current position but seeks to
        /// dataOffset from the beginning, so the stream must be seekable and dataOffset is
        /// absolute. Disposing the BinaryReader at the end also closes the caller's stream.
        /// </summary>
        public static ACPMotVoiceAnnouncementFileClass LoadFromStream(Stream fs)
        {
            ACPMotVoiceAnnouncementFileClass _pritatro;
            try
            {
                using (BinaryReader br = new BinaryReader(fs))
                {
                    //signature
                    byte[] signature = new byte[ACPMotVoiceAnnouncementFileClass.FileSignature.Length]; ;
                    // On a short stream Read can fill fewer bytes; the rest stay zero, the
                    // comparison below fails, and the method returns null.
                    br.Read(signature, 0, ACPMotVoiceAnnouncementFileClass.FileSignature.Length);

                    if (Encoding.ASCII.GetString(signature, 0, signature.Length) != ACPMotVoiceAnnouncementFileClass.FileSignature)
                    {
                        return null;
                    }
                    _pritatro = new ACPMotVoiceAnnouncementFileClass();
                    // Read in the order WriteVoiceAnnouncementFile writes them: four Int32 offsets
                    // and lengths, the version Int32, one compression byte, the parameter Int32
                    // and the CRC. That is 29 bytes after the signature, ending at offset 40.
                    _pritatro.headerOffset = br.ReadInt32();
                    _pritatro.headerLength = br.ReadInt32();
                    _pritatro.dataOffset = br.ReadInt32();
                    _pritatro.dataLength = br.ReadInt32();
                    _pritatro.voiceAnnouncementVersion = br.ReadInt32();
                    _pritatro.compressionType = (MotVoiceFileCompressionCode)br.ReadByte();
                    _pritatro.compressionParameter = br.ReadInt32();
                    _pritatro.crc32 = br.ReadUInt32();

                    if (_pritatro.dataLength >= MaxInputFileDataSize)
                        throw new MotVoiceFileException("Voice data length cannot be bigger than File Data Size", MotVoiceAnnouncmentFileExceptionCodes.MALFORMED_VOICE_FILE);

                    //read the raw voice file into the buffer
                    br.BaseStream.Seek(_pritatro.dataOffset, SeekOrigin.Begin);
                    _pritatro.voiceData = new byte[_pritatro.dataLength];
                    // A short read means the stream ends before dataOffset + dataLength.
                    if (br.Read(_pritatro.voiceData, 0, _pritatro.dataLength) != _pritatro.dataLength)
                        throw new MotVoiceFileException("Could not read the required amount of voice data from the file", MotVoiceAnnouncmentFileExceptionCodes.MALFORMED_VOICE_FILE);

                    //check the CRC data at the end of the data with what the header says and then to
                    //what we calculate.
                    uint checksum = br.ReadUInt32();
                    // The trailing value is the four bytes right after the data, where
                    // WriteVoiceAnnouncementFile puts its second copy of the CRC.
                    if (checksum != _pritatro.crc32)
                        throw new MotVoiceFileException("CRC stored at the end of the Data is not the same as the one found in the header", MotVoiceAnnouncmentFileExceptionCodes.MALFORMED_VOICE_FILE);

                    //calculate the crc32 CHECKSUM
                    uint calcChecksum;
                    try
                    {
                        calcChecksum = CalculateCRC32(_pritatro.voiceData, 0, _pritatro.dataLength);
                    }
                    catch (Exception ex)
                    {
                        throw new MotVoiceFileException("Calculation of CRC failed", MotVoiceAnnouncmentFileExceptionCodes.MALFORMED_VOICE_FILE, ex.InnerException);
                    }

                    if (calcChecksum != _pritatro.crc32)
                        throw new MotVoiceFileException("Calculated CRC is not equal to the CRC declared in the file", MotVoiceAnnouncmentFileExceptionCodes.MALFORMED_VOICE_FILE);

                    // Needs voiceData, compressionType and compressionParameter, all set above.
                    _pritatro.voiceDurationMS = _pritatro.calculateDuration();
                }
            }
            catch (MotVoiceFileException mvx)
            {
                // Each MotVoiceFileException raised above is replaced by one with code
                // VOICE_FILE_EXCEPTION that carries only the caught exception's inner exception.
                // Other exception types pass through unchanged, such as the end-of-stream error
                // from ReadInt32 on a truncated header.
                throw new MotVoiceFileException("Cannot load data from stream", MotVoiceAnnouncmentFileExceptionCodes.VOICE_FILE_EXCEPTION, mvx.InnerException);
            }
            return _pritatro;
        }



        /// <summary>
        /// Fills an ACPMotVoiceAnnouncementInfo from the header alone, without loading or checking
        /// the voice data. It returns null for a null or missing path, a wrong signature or any
        /// read error. FileShare.ReadWrite lets it open a file that another handle holds open for
        /// writing.
        /// </summary>
        internal static ACPMotVoiceAnnouncementInfo GetVoiceAnnouncementInfo(string filename)
        {
            ACPMotVoiceAnnouncementInfo info = null;
            BinaryReader br = null;

            if (filename != null && File.Exists(filename))
            {
                try
                {
                    br = new BinaryReader(new FileStream(filename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite));
                    //signature
                    byte[] signature = new byte[ACPMotVoiceAnnouncementFileClass.FileSignature.Length]; ;
                    br.Read(signature, 0, ACPMotVoiceAnnouncementFileClass.FileSignature.Length);

                    if (Encoding.ASCII.GetString(signature, 0, signature.Length) == ACPMotVoiceAnnouncementFileClass.FileSignature)
                    {
                        // Skips headerOffset, headerLength and dataOffset, three Int32 values, to
                        // land on dataLength.
                        br.BaseStream.Seek(12, SeekOrigin.Current);

                        MotVoiceFileCompressionCode compressionType;
                        int compressionParameter;
                        int dataLength;
                        uint crc32;


                        dataLength = br.ReadInt32();
                        br.ReadInt32(); //ignoring header version
                        compressionType = (MotVoiceFileCompressionCode)br.ReadByte();
                        compressionParameter = br.ReadInt32();
                        crc32 = br.ReadUInt32();

                        info = new ACPMotVoiceAnnouncementInfo(filename, compressionType, compressionParameter, dataLength, crc32);
                    }
                }
                catch
                {
                    info = null;
                }
                finally
                {
                    // Closing the reader also closes its FileStream.
                    if (br != null)
                        br.Close();
                }
            }
            return info;
        }




        //static
        internal static bool WriteVoiceAnnouncementFile(string filename,
            MotVoiceFileCompressionCode compressionType, int compressionParam,
            byte[] compressedData, int compressedDataLength)
        {
            // Writes the first compressedDataLength bytes of compressedData as a complete file. It
            // returns false when that length exceeds the array or the CRC cannot be computed (null
            // data, negative length). Open and write failures throw instead, and after a write
            // failure the partial file is deleted. With a null filename nothing is written, and
            // the result reflects only the data checks.
            BinaryWriter w = null;
            bool BadData = false;
            int headerOffsetPosition, headerDataPosition, dataEndPosition, checksumPosition;
            UInt32 crc32 = 0;


            if (compressedData != null && compressedDataLength > compressedData.Length)
            {
                BadData = true;
            }
            if (!BadData)
            {
                try
                {
                    crc32 = CalculateCRC32(compressedData, 0, compressedDataLength);
                }
                catch
                {
                    BadData = true;
                }
            }


            if (filename != null && !BadData)
            {
                try
                {
                    // With Encoding.ASCII each signature character becomes one byte, matching the
                    // byte count the reader compares; FileMode.Create truncates an existing file.
                    w = new BinaryWriter(new FileStream(filename, FileMode.Create, FileAccess.Write, FileShare.None), Encoding.ASCII);
                }
                catch
                {
                    throw new MotVoiceFileException("", MotVoiceAnnouncmentFileExceptionCodes.VOICE_FILE_OPEN_ERROR);
                }

                try
                {
                    w.Write(ACPMotVoiceAnnouncementFileClass.FileSignature.ToCharArray());
                    // Layout trace: the signature fills bytes 0 to 10, so the three placeholders
                    // start at 11. headerDataPosition becomes 27, checksumPosition 36 and
                    // dataEndPosition, where the data begins, 40. They are patched later as
                    // headerOffset 27, headerLength 40 - 27 = 13 and dataOffset 40.
                    headerOffsetPosition = (int)w.BaseStream.Position;
                    w.Write(0);
                    w.Write(0);
                    w.Write(0);
                    w.Write(compressedDataLength);
                    //Header Data begins
                    headerDataPosition = (int)w.BaseStream.Position;
                    w.Write(1);	//voiceAnnouncementInfo.headerVersion;
                    w.Write((byte)compressionType);
                    w.Write(compressionParam);
                    checksumPosition = (int)w.BaseStream.Position;
                    w.Write(0);
                    //Pcm Data begins
                    dataEndPosition = (int)w.BaseStream.Position;
                    w.Write(compressedData, 0, compressedDataLength);
                    // Trailing CRC copy that LoadFromStream compares with the header value.
                    w.Write(crc32);
                    // Seeking back fills the placeholders, because these positions are known only
                    // after the header has been written.
                    w.Seek(headerOffsetPosition, SeekOrigin.Begin);
                    w.Write(headerDataPosition);
                    w.Write(dataEndPosition - headerDataPosition);
                    w.Write(dataEndPosition);
                    w.Seek(checksumPosition, SeekOrigin.Begin);
                    // Overwrites the CRC placeholder in the header.
                    w.Write((int)crc32);
                }
                catch
                {
                    BadData = true;
                    throw new MotVoiceFileException("", MotVoiceAnnouncmentFileExceptionCodes.VOICE_FILE_EXCEPTION);
                }
                finally
                {
                    if (w != null)
                        w.Close();
                    // Earlier failures skip this whole block, so here BadData can only come from a
                    // failed write; the partial file is then removed and any delete error ignored.
                    if (BadData)
                    {
                        try
                        {
                            File.Delete(filename);
                        }
                        catch
                        {
                        }
                    }
                }
            }
            return !BadData;
        }

        #region Private static methods

        /// <summary>
        /// CRC-32 starting from 0xFFFFFFFF. For each byte, the table is indexed by the low byte of
        /// CRC xor the data byte, and that entry is xored with CRC shifted right by 8; the result
        /// is inverted at the end. An empty range (count 0) returns 0xFFFFFFFF ^ 0xFFFFFFFF = 0.
        /// </summary>
        static private UInt32 CalculateCRC32(Byte[] buffer, int index, int count)
        {
            if (buffer == null)
                throw new ArgumentNullException("buffer");
            else if (index < 0)
                throw new ArgumentOutOfRangeException();
            else if (count < 0)
                throw new ArgumentOutOfRangeException();
            else if (count > (buffer.Length - index))
                throw new ArgumentOutOfRangeException();

            uint CRC = 0xFFFFFFFF;

            for (int i = index + count, j = index; j < i; j++)
            {
                CRC = ((crc32Table[((int)CRC ^ buffer[j]) & 0xFF]) ^ (CRC >> 8));
            }

            return CRC ^ 0xFFFFFFFF;

        }
        /// <summary>
        /// Looks up a non-public instance method of Exception by name through reflection and
        /// invokes it on the given exception; if the method is absent or the call fails, nothing
        /// happens.
        /// </summary>
        static private void VoiceAnnouncementPreserveStackTrace(Exception exception)
        {
            try
            {
                System.Reflection.MethodInfo preserveStackTrace = typeof(Exception).GetMethod(
                    "InternalPreserveStackTrace",
                    System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);

                if (preserveStackTrace != null)
                {
                    preserveStackTrace.Invoke(exception, null);
                }
            }
            catch
            {
            }
        }
        #endregion

    }
}
