/*
 * Serializes a header, two group tables and a block of 16-bit lifetime values into one big-endian
 * byte array. Callers set the header fields, CodePlugGroup, SecGroup and LifeTimeMax through the
 * properties, then call ConvertToBytes. That method derives the entry counts and the total size
 * from those inputs, allocates the array and writes every field in a fixed order with one running
 * index. The derived lengths and the size live in fields that each call recomputes from scratch.
 */
using System;
using System.Collections.Generic;

namespace SpecialFeatures.DdiltBuilder
{
    public class DdiltContainer
    {
        /// <summary>
        /// Written as big-endian 16-bit words inside the UCL block; ConvertToBytes reads its Length
        /// without a null check, so it must be set before that call.
        /// </summary>
        public ushort[] LifeTimeMax { get; set; }
        /// <summary>
        /// Recomputed by ConvertToBytes; when there are more than two lifetime words, it excludes
        /// the two that the fixed size already covers.
        /// </summary>
        private uint m_LifeTimeMaxLength;
        /// <summary>
        /// 56 header bytes (8 leading bytes plus twelve 32-bit fields), three 8-byte group headers,
        /// and 4 bytes each for one codeplug entry, the lifetime block and one sec entry: 56 + 24 +
        /// 12 = 92.
        /// </summary>
        private const uint PublicPropertySize = 92;

        #region Private Attributes
        /// <summary>
        /// Holds the full array length while sizing, then is reduced by 8 before being written, and
        /// keeps that reduced value after the call.
        /// </summary>
        private uint m_Size;
        private uint m_MagicNumber;
        private uint m_Reserved;
        private uint m_ChecksumRange;
        private uint m_Checksum;
        private uint m_VectorCount;
        private uint m_VersionNumber;
        private uint m_CodeplugGroupID;
        private uint m_CodeplugGroupVector;
        private uint m_CodeplugGroupLength;
        private uint m_UclGroupID;
        private uint m_UclGroupVector;
        private uint m_UclGroupNumTableEntries;
        private uint m_SecGroupID;
        private uint m_SecGroupVector;
        private uint m_SecGroupLength;

        private DdiltGroup m_CodeplugGroup;
        private DdiltGroup m_UclGroup;
        private DdiltGroup m_SecGroup;

        /// <summary>
        /// Holds the array most recently returned; each call replaces it with a new allocation.
        /// </summary>
        private byte[] m_byteArray = null;
        /// <summary>
        /// Written as 0xFF 0xFF right after the UCL entry count.
        /// </summary>
        private ushort UnUsed16 = 0xffff;
        #endregion

        public uint MagicNumber
        {
            get { return m_MagicNumber; }
            set { m_MagicNumber = value; }
        }
        public uint Reserved
        {
            get { return m_Reserved; }
            set { m_Reserved = value; }
        }
        public uint ChecksumRange
        {
            get { return m_ChecksumRange; }
            set { m_ChecksumRange = value; }
        }
        public uint Checksum
        {
            get { return m_Checksum; }
            set { m_Checksum = value; }
        }
        public uint VectorCount
        {
            get { return m_VectorCount; }
            set { m_VectorCount = value; }
        }
        public uint VersionNumber
        {
            get { return m_VersionNumber; }
            set { m_VersionNumber = value; }
        }
        public uint CodeplugGroupID
        {
            get { return m_CodeplugGroupID; }
            set { m_CodeplugGroupID = value; }
        }
        public uint CodeplugGroupVector
        {
            get { return m_CodeplugGroupVector; }
            set { m_CodeplugGroupVector = value; }
        }
        public uint UclGroupID
        {
            get { return m_UclGroupID; }
            set { m_UclGroupID = value; }
        }
        public uint UclGroupVector
        {
            get { return m_UclGroupVector; }
            set { m_UclGroupVector = value; }
        }
        public uint SecGroupID
        {
            get { return m_SecGroupID; }
            set { m_SecGroupID = value; }
        }
        public uint SecGroupVector
        {
            get { return m_SecGroupVector; }
            set { m_SecGroupVector = value; }
        }
        public DdiltGroup CodePlugGroup
        {
            get { return m_CodeplugGroup; }
            set { m_CodeplugGroup = value; }
        }
        public DdiltGroup UclGroup
        {
            get { return m_UclGroup; }
            set { m_UclGroup = value; }
        }
        public DdiltGroup SecGroup
        {
            get { return m_SecGroup; }
            set { m_SecGroup = value; }
        }

        /// <summary>
        /// The size is computed before any byte is written, so the write sequence must match the
        /// same layout: header, codeplug group, UCL block, sec group. CodePlugGroup, SecGroup and
        /// LifeTimeMax must be non-null. All multi-byte values are written most significant byte
        /// first.
        /// </summary>
        public byte[] ConvertToBytes()
        {
            // One entry of each group is already counted in PublicPropertySize, so a non-empty
            // count is reduced by one; an empty group keeps 0 and gets 4 zero bytes instead, which
            // the same fixed allowance covers.
            m_CodeplugGroupLength = (uint)m_CodeplugGroup.MultiInstanceEntries.Count;
            m_SecGroupLength = (uint)m_SecGroup.MultiInstanceEntries.Count;
            if (m_CodeplugGroupLength >= 1)
            {
                m_CodeplugGroupLength--;
            }
            m_LifeTimeMaxLength = (uint)LifeTimeMax.Length;
            // Half the lifetime words plus one, with integer division: 6 words give 6/2 + 1 = 4,
            // and 5 words give 2 + 1 = 3.
            m_UclGroupNumTableEntries = (uint)LifeTimeMax.Length / 2;
            m_UclGroupNumTableEntries++;
            // When there are more than two words, two are taken as already inside the fixed size,
            // so 5 words add (5 - 2) * 2 = 6 bytes.
            if (m_LifeTimeMaxLength > 2)
            {
                m_LifeTimeMaxLength -= 2;
            }
            if (m_SecGroupLength >= 1)
            {
                m_SecGroupLength--;
            }
            // Calculate the size
            m_Size = m_CodeplugGroupLength * 2 * 2;
            m_Size += m_LifeTimeMaxLength * 2;
            m_Size += m_SecGroupLength * 2 * 2;
            // Example: 3 codeplug entries, 5 lifetime words and 1 sec entry give 2*4 + 3*2 + 0*4 +
            // 92 = 106 bytes, matching 56 + 8 + 12 + 8 + 10 + 8 + 4 written.
            m_Size += PublicPropertySize;
            // Create Array Size
            m_byteArray = new Byte[m_Size];

            // Copy data in to the byte array
            uint r = 0;
            // The length stored in bytes 6 and 7 excludes the 8 leading bytes, so 106 is written
            // as 98 (0x00, 0x62); only the low 16 bits of the size are kept.
            m_Size -= 8;
            // The first six bytes are constants that no property changes.
            m_byteArray[r++] = 0x02;
            m_byteArray[r++] = 0x02;
            m_byteArray[r++] = 0x00;
            m_byteArray[r++] = 0x9e; //158 is magic number for all ddiltfiles
            m_byteArray[r++] = 0x00;
            m_byteArray[r++] = 0x00;
            m_byteArray[r++] = (Byte)(m_Size >> 8); ;
            m_byteArray[r++] = (Byte)(m_Size);

            // The twelve 32-bit header fields fill offsets 8 to 55, each most significant byte
            // first.
            m_byteArray[r++] = (Byte)(m_MagicNumber >> 24);
            m_byteArray[r++] = (Byte)(m_MagicNumber >> 16);
            m_byteArray[r++] = (Byte)(m_MagicNumber >> 8);
            m_byteArray[r++] = (Byte)(m_MagicNumber);

            m_byteArray[r++] = (Byte)(m_Reserved >> 24);
            m_byteArray[r++] = (Byte)(m_Reserved >> 16);
            m_byteArray[r++] = (Byte)(m_Reserved >> 8);
            m_byteArray[r++] = (Byte)(m_Reserved);

            m_byteArray[r++] = (Byte)(m_ChecksumRange >> 24);
            m_byteArray[r++] = (Byte)(m_ChecksumRange >> 16);
            m_byteArray[r++] = (Byte)(m_ChecksumRange >> 8);
            m_byteArray[r++] = (Byte)(m_ChecksumRange);

            m_byteArray[r++] = (Byte)(m_Checksum >> 24);
            m_byteArray[r++] = (Byte)(m_Checksum >> 16);
            m_byteArray[r++] = (Byte)(m_Checksum >> 8);
            m_byteArray[r++] = (Byte)(m_Checksum);

            m_byteArray[r++] = (Byte)(m_VectorCount >> 24);
            m_byteArray[r++] = (Byte)(m_VectorCount >> 16);
            m_byteArray[r++] = (Byte)(m_VectorCount >> 8);
            m_byteArray[r++] = (Byte)(m_VectorCount);

            m_byteArray[r++] = (Byte)(m_VersionNumber >> 24);
            m_byteArray[r++] = (Byte)(m_VersionNumber >> 16);
            m_byteArray[r++] = (Byte)(m_VersionNumber >> 8);
            m_byteArray[r++] = (Byte)(m_VersionNumber);

            m_byteArray[r++] = (Byte)(m_CodeplugGroupID >> 24);
            m_byteArray[r++] = (Byte)(m_CodeplugGroupID >> 16);
            m_byteArray[r++] = (Byte)(m_CodeplugGroupID >> 8);
            m_byteArray[r++] = (Byte)(m_CodeplugGroupID);

            m_byteArray[r++] = (Byte)(m_CodeplugGroupVector >> 24);
            m_byteArray[r++] = (Byte)(m_CodeplugGroupVector >> 16);
            m_byteArray[r++] = (Byte)(m_CodeplugGroupVector >> 8);
            m_byteArray[r++] = (Byte)(m_CodeplugGroupVector);

            m_byteArray[r++] = (Byte)(m_UclGroupID >> 24);
            m_byteArray[r++] = (Byte)(m_UclGroupID >> 16);
            m_byteArray[r++] = (Byte)(m_UclGroupID >> 8);
            m_byteArray[r++] = (Byte)(m_UclGroupID);

            m_byteArray[r++] = (Byte)(m_UclGroupVector >> 24);
            m_byteArray[r++] = (Byte)(m_UclGroupVector >> 16);
            m_byteArray[r++] = (Byte)(m_UclGroupVector >> 8);
            m_byteArray[r++] = (Byte)(m_UclGroupVector);

            m_byteArray[r++] = (Byte)(m_SecGroupID >> 24);
            m_byteArray[r++] = (Byte)(m_SecGroupID >> 16);
            m_byteArray[r++] = (Byte)(m_SecGroupID >> 8);
            m_byteArray[r++] = (Byte)(m_SecGroupID);

            m_byteArray[r++] = (Byte)(m_SecGroupVector >> 24);
            m_byteArray[r++] = (Byte)(m_SecGroupVector >> 16);
            m_byteArray[r++] = (Byte)(m_SecGroupVector >> 8);
            m_byteArray[r++] = (Byte)(m_SecGroupVector);

            // Codeplug group header starts at offset 56: four 16-bit values, each written as its
            // low 16 bits only.
            m_byteArray[r++] = (Byte)(m_CodeplugGroup.NumberTableEntries >> 8);
            m_byteArray[r++] = (Byte)(m_CodeplugGroup.NumberTableEntries);

            m_byteArray[r++] = (Byte)(m_CodeplugGroup.Reserved >> 8);
            m_byteArray[r++] = (Byte)(m_CodeplugGroup.Reserved);

            m_byteArray[r++] = (Byte)(m_CodeplugGroup.FirstSingleInstance >> 8);
            m_byteArray[r++] = (Byte)(m_CodeplugGroup.FirstSingleInstance);

            m_byteArray[r++] = (Byte)(m_CodeplugGroup.LastSingleInstance >> 8);
            m_byteArray[r++] = (Byte)(m_CodeplugGroup.LastSingleInstance);

            // Entries are written key then value in the collection's enumeration order; with none,
            // 4 zero bytes stand in so the written length still matches the fixed size.
            if (m_CodeplugGroup.MultiInstanceEntries.Count > 0)
            {
                foreach (KeyValuePair<ushort, ushort> pair in m_CodeplugGroup.MultiInstanceEntries)
                {
                    m_byteArray[r++] = (Byte)(pair.Key >> 8);
                    m_byteArray[r++] = (Byte)(pair.Key);

                    m_byteArray[r++] = (Byte)(pair.Value >> 8);
                    m_byteArray[r++] = (Byte)(pair.Value);
                }
            }
            else
            {
                m_byteArray[r++] = 0x00;
                m_byteArray[r++] = 0x00;
                m_byteArray[r++] = 0x00;
                m_byteArray[r++] = 0x00;
            }

            // The UCL block is the derived entry count, the 0xFFFF filler and four zero bytes,
            // then the lifetime words.
            m_byteArray[r++] = (Byte)(m_UclGroupNumTableEntries >> 8);
            m_byteArray[r++] = (Byte)(m_UclGroupNumTableEntries);
            m_byteArray[r++] = (Byte)(UnUsed16 >> 8);
            m_byteArray[r++] = (Byte)(UnUsed16);
            m_byteArray[r++] = 0x00;
            m_byteArray[r++] = 0x00;
            m_byteArray[r++] = 0x00;
            m_byteArray[r++] = 0x00;

            // With no lifetime values, 4 zero bytes fill the space the fixed size assumes.
            if (LifeTimeMax.Length > 0)
            {
                foreach (ushort tlValue in LifeTimeMax)
                {
                    m_byteArray[r++] = (Byte)(tlValue >> 8);
                    m_byteArray[r++] = (Byte)(tlValue);
                }
            }
            else
            {
                m_byteArray[r++] = 0x00;
                m_byteArray[r++] = 0x00;
                m_byteArray[r++] = 0x00;
                m_byteArray[r++] = 0x00;
            }
            // The sec group uses the same layout as the codeplug group: an 8-byte header, then
            // key/value pairs or 4 zero bytes.
            m_byteArray[r++] = (Byte)(m_SecGroup.NumberTableEntries >> 8);
            m_byteArray[r++] = (Byte)(m_SecGroup.NumberTableEntries);

            m_byteArray[r++] = (Byte)(m_SecGroup.Reserved >> 8);
            m_byteArray[r++] = (Byte)(m_SecGroup.Reserved);

            m_byteArray[r++] = (Byte)(m_SecGroup.FirstSingleInstance >> 8);
            m_byteArray[r++] = (Byte)(m_SecGroup.FirstSingleInstance);

            m_byteArray[r++] = (Byte)(m_SecGroup.LastSingleInstance >> 8);
            m_byteArray[r++] = (Byte)(m_SecGroup.LastSingleInstance);

            if (m_SecGroup.MultiInstanceEntries.Count > 0)
            {
                foreach (KeyValuePair<ushort, ushort> pair in m_SecGroup.MultiInstanceEntries)
                {
                    m_byteArray[r++] = (Byte)(pair.Key >> 8);
                    m_byteArray[r++] = (Byte)(pair.Key);

                    m_byteArray[r++] = (Byte)(pair.Value >> 8);
                    m_byteArray[r++] = (Byte)(pair.Value);
                }
            }
            else
            {
                m_byteArray[r++] = 0x00;
                m_byteArray[r++] = 0x00;
                m_byteArray[r++] = 0x00;
                m_byteArray[r++] = 0x00;
            }

            // Returns the same array held in m_byteArray, so writes by the caller show through
            // that field until the next call replaces it.
            return m_byteArray;
        }
    }
}
