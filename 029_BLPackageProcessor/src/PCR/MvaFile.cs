/*
 * Holds an .mva voice file in memory, in this order: a marshalled MvaHeader, a 32-bit CRC of that
 * header, a six-byte start marker, the voice bytes, and a CRC of the marker plus the voice bytes.
 * The factory methods build a file from raw audio and compute the offsets, lengths and both CRCs.
 * The path constructor parses an existing file and rejects a short one. Save writes the same
 * layout through a BinaryWriter.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using CommonUtility;
using Pritatro.Common.CustomException;

namespace BL.PackageProcessor.PCR
{
    internal class MvaFile
    {
        /// <summary>
        /// Start markers for the two encodings; VAMvaFile accepts a parsed file only if its marker
        /// equals MuLawStartData.
        /// </summary>
        internal static byte[] ARMStartData = new byte[] { 0x23, 0x21, 0x41, 0x4D, 0x52, 0x0A };
        internal static byte[] MuLawStartData = new byte[] { 0x23, 0x21, 0x37, 0x31, 0x31, 0x0A };

        /// <summary>
        /// Both markers have this length, and Read takes exactly this many bytes after the header
        /// CRC.
        /// </summary>
        internal const uint StartDataLength = 6;

        MvaHeader mvaHeader;

        /// <summary>
        /// headerCRC32 covers the serialized header; dataCRC32 covers startData followed by
        /// voiceData.
        /// </summary>
        uint headerCRC32;
        byte[] startData;
        byte[] voiceData;
        uint dataCRC32;

        public MvaHeader Header
        {
            get { return mvaHeader; }
        }

        public byte[] VoiceStartData
        {
            get { return startData; }
        }

        public static MvaFile CreateMuLaw(byte[] audioData, MuLawEncodeParamter encodeParameter)
        {
            MvaFile mvaFile = new MvaFile();
            mvaFile.mvaHeader = MvaHeader.CreateMuLawHeader(encodeParameter);
            mvaFile.startData = MuLawStartData;
            // startData must be assigned first, because InitWithVoiceData counts its length into
            // dataLength. InitCRC32 runs last so that both CRCs cover the final offsets and
            // lengths.
            mvaFile.InitWithVoiceData(audioData);
            mvaFile.InitCRC32();
            return mvaFile;
        }

        public static MvaFile CreateARM(byte[] audioData, uint encodeParameter)
        {
            MvaFile mvaFile = new MvaFile();
            mvaFile.mvaHeader = MvaHeader.CreateARMHeader(encodeParameter);
            mvaFile.startData = ARMStartData;
            mvaFile.InitWithVoiceData(audioData);
            mvaFile.InitCRC32();
            return mvaFile;
        }

        private MvaFile() { }

        /// <summary>
        /// Throws Validation_InvalidPackageFile when the file is shorter than a header or ends
        /// before a CRC can be read.
        /// </summary>
        public MvaFile(string filePath)
        {
            bool ret = Read(filePath);
            if (!ret)
            {
                throw new CommonException(CommonErrorCode.Validation_InvalidPackageFile);
            }
        }

        public void Save(string filePath)
        {
            using (FileStream stream = new FileStream(filePath, FileMode.Create))
            {
                Save(stream);
            }
        }

        public void Save(Stream stream)
        {
            // Disposing the BinaryWriter also closes the given stream, so the caller cannot keep
            // writing to it after this call.
            using (BinaryWriter writer = new BinaryWriter(stream))
            {
                mvaHeader.Serialize(writer);

                writer.Write(headerCRC32);
                writer.Write(startData);
                writer.Write(voiceData);
                writer.Write(dataCRC32);
            }
        }

        public int FileSize
        {
            get
            {
                // Sum of header length, data length (marker plus voice) and 4 bytes for each CRC;
                // a header of H bytes with 1000 voice bytes gives H + 1006 + 8.
                return (int)(mvaHeader.dataLength + mvaHeader.headerLength + Marshal.SizeOf<uint>(headerCRC32) + Marshal.SizeOf<uint>(dataCRC32));
            }
        }

        private bool Read(string filePath)
        {
            try
            {
                using (StreamReader streamReader = new StreamReader(filePath))
                {
                    using (BinaryReader reader = new BinaryReader(streamReader.BaseStream))
                    {
                        try
                        {
                            // Deserialize returns null when fewer bytes than one header remain,
                            // which counts as an invalid file.
                            mvaHeader = MvaHeader.Deserialize(reader);
                            if (mvaHeader == null)
                            {
                                return false;
                            }

                            headerCRC32 = reader.ReadUInt32();

                            startData = reader.ReadBytes((int)StartDataLength);

                            // dataLength includes the marker, so the voice part is 6 bytes
                            // shorter: dataLength 1006 reads 1000 voice bytes. ReadBytes returns
                            // fewer bytes at end of stream without throwing, while ReadUInt32
                            // throws EndOfStreamException.
                            uint voiceDataLength = mvaHeader.dataLength - StartDataLength;
                            voiceData = reader.ReadBytes((int)voiceDataLength);

                            dataCRC32 = reader.ReadUInt32();
                        }
                        catch (EndOfStreamException)
                        {
                            return false;
                        }
                    }
                }

                return true;
            }
            catch (Exception)
            {
                // Any other exception raised while opening or reading is reported as
                // Validation_MissingPermissionOnFilePath.
                throw new CommonException(CommonErrorCode.Validation_MissingPermissionOnFilePath);
            }

        }


        private void InitWithVoiceData(byte[] voiceData)
        {
            this.voiceData = voiceData;
            // Voice data starts right after the header and its 4-byte CRC: with headerOffset 0 and
            // headerLength H, dataOffset is H + 4.
            mvaHeader.dataOffset = mvaHeader.headerOffset + mvaHeader.headerLength + (uint)Marshal.SizeOf<uint>(this.headerCRC32);
            mvaHeader.dataLength = (uint)(startData.Length + this.voiceData.Length);
        }

        private void InitCRC32()
        {
            // The header is serialized with its final field values, so the CRC matches the header
            // bytes that Save writes.
            byte[] hData = Utilities.Serialize(this.mvaHeader);
            this.headerCRC32 = Utilities.CalculateCRC32(hData);
            this.dataCRC32 = Utilities.CalculateCRC32(this.startData, this.voiceData);
        }
    }
}
