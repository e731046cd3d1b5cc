/*
 * Fixed binary header at the start of an .mva file, marshalled field by field with no padding. The
 * two factory methods fill in the signature, offset and length, then set a version, encode type
 * and parameter for mu-law or ARM audio. Serialize and Deserialize move the whole structure
 * through unmanaged memory as raw bytes.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;

namespace BL.PackageProcessor.PCR
{
    /// <summary>
    /// Sequential layout with Pack = 1 makes the serialized bytes follow field order with no gaps,
    /// and both the byte-exact read and the header CRC depend on that.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1), Serializable]
    internal class MvaHeader
    {
        internal static byte[] MotoSigniture = new byte[] {
            0x4D, 0x4F, 0x54, 0x4F, 0x52, 0x4F, 0x4C, 0x41, 0x20, 0x56, 0x41 };

        internal const int SignitureLength = 11;

        /// <summary>
        /// Marshalled inline as exactly SignitureLength bytes within the header.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = SignitureLength)]
        internal byte[] signiture;

        internal uint headerOffset;
        internal uint headerLength;    /*don't include the 'mvaHeaderCrc32' */
        internal uint dataOffset;
        internal uint dataLength;       /*don't include the 'mvaCrc32'*/

        internal MvaVersion version;
        internal MvaEncodeType encodeType;
        internal uint encodeParameter;

        private MvaHeader() { }

        public static MvaHeader CreateMuLawHeader(MuLawEncodeParamter encodeParameter)
        {
            MvaHeader header = new MvaHeader();
            header.Init();

            header.version = MvaVersion.eParadise2;
            header.encodeType = MvaEncodeType.eMuLaw;
            header.encodeParameter = (uint)encodeParameter;
            return header;
        }

        public static MvaHeader CreateARMHeader(uint encodeParameter)
        {
            MvaHeader header = new MvaHeader();
            header.Init();

            header.version = MvaVersion.eMackinaw;
            header.encodeType = MvaEncodeType.eARM;
            header.encodeParameter = encodeParameter;
            return header;
        }

        private void Init()
        {
            signiture = MotoSigniture;
            headerOffset = 0;
            // The header length is the header's own marshalled size, so headerLength equals the
            // byte count that Serialize writes.
            headerLength = (uint)Marshal.SizeOf(this);
        }

        public void Serialize(BinaryWriter writer)
        {
            writer.Write(Utilities.Serialize(this));
        }

        public static MvaHeader Deserialize(BinaryReader reader)
        {
            // Reads exactly one header's worth of bytes; if the stream holds fewer,
            // Utilities.Deserialize returns null.
            int headerLength = Marshal.SizeOf(typeof(MvaHeader));
            byte[] rawData = reader.ReadBytes(headerLength);
            return (MvaHeader)Utilities.Deserialize(rawData, typeof(MvaHeader));
        }
    }
}
