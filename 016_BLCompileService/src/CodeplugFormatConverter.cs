using BL.Compile.Core.Ish;
using BL.Compile.Definitions;
using BL.Compile.Interface;
using Pritatro.Common.Communication.CommonUtil;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using IshItem = Pritatro.Common.Communication.CommonUtil.IshItem;

namespace BL.Compile.Service
{
    /// <summary>
    /// This class is used to convert "Ish items" to "image" and the reverse conversion as well.
    /// </summary>
    public class CodeplugFormatConverter
    {
        /// <summary>
        /// The size, in bytes, of an item header (IshID + IshType + Size)
        /// </summary>
        private const int IshItemHeaderSize = 6;

        /// <summary>
        /// The buffer used to read data from and save data to a stream
        /// </summary>
        private byte[] buffer;

        /// <summary>
        /// Initializes a new instance of the <see cref="CodeplugFormatConverter"/> class.
        /// </summary>
        public CodeplugFormatConverter()
        {
            this.buffer = new byte[2];
        }

        /// <summary>
        /// Convert a collection of "Ish items" to Ish images
        /// </summary>
        /// <param name="collection">The collection</param>
        /// <returns>The dictionary of Ish images, the key is the partition number and the value is the image</returns>
        internal Dictionary<PartitionType, ByteBufferStream> Convert(IshItemCollection collection)
        {
            if (collection == null)
            {
                throw new ArgumentNullException("collection");
            }

            Dictionary<int, int> partitionSizes = this.GetPartitionSizes(collection);
            Dictionary<PartitionType, ByteBufferStream> ishImageAndFeatures = new Dictionary<PartitionType, ByteBufferStream>();
            ByteBufferStream existingStream = null;
            ByteBufferStream partitionStream = null;
            bool itemWritten = false;
            List<ByteBufferStream> writtenStreams = new List<ByteBufferStream>();

            foreach (KeyValuePair<IshHeader, IshItem> pair in collection)
            {
                try
                {
                    itemWritten = false;
                    if (!ishImageAndFeatures.TryGetValue((PartitionType)pair.Key.PartitionNumber, out existingStream))
                    {
                        // Each partition's stream is sized up front from GetPartitionSizes, so the
                        // total bytes written for a partition match the capacity computed there.
                        partitionStream = new ByteBufferStream(partitionSizes[pair.Key.PartitionNumber]);
                        ishImageAndFeatures.Add((PartitionType)pair.Key.PartitionNumber, partitionStream);
                    }
                    else
                    {
                        partitionStream = existingStream;
                    }

                    // The header is written big-endian: high byte first. For IshType 0x0102 the
                    // bytes are 0x01, 0x02.
                    this.buffer[0] = (byte)(pair.Key.IshType >> 8);
                    this.buffer[1] = (byte)pair.Key.IshType;

                    // The written order is type, then ID, then size, which differs from the order
                    // named for IshItemHeaderSize; the reader below reads in this same type, ID,
                    // size order.
                    partitionStream.Write(this.buffer, 0, 2);

                    // The value is rebuilt from the two written bytes, so the log shows what
                    // actually went into the image, truncated to 16 bits.
                    int ishType = (this.buffer[0] << 8) + this.buffer[1];

                    this.buffer[0] = (byte)(pair.Key.IshID >> 8);
                    this.buffer[1] = (byte)pair.Key.IshID;

                    partitionStream.Write(this.buffer, 0, 2);

                    int ishId = (this.buffer[0] << 8) + this.buffer[1];

                    // Only the low 16 bits of the data length are stored. A length of 70000 would
                    // be written as 4464 while all 70000 bytes still follow, and the image would
                    // no longer parse back.
                    this.buffer[0] = (byte)(pair.Value.Data.Length >> 8);
                    this.buffer[1] = (byte)pair.Value.Data.Length;

                    partitionStream.Write(this.buffer, 0, 2);

                    int dataLen = (this.buffer[0] << 8) + this.buffer[1];

                    Loger.Debug(
                        string.Format(CultureInfo.InvariantCulture,
                                        "Collection->Image => Part: {0}, Type: {1}, ID: {2}, Size: {3}",
                                        pair.Key.PartitionNumber,
                                        ishType,
                                        ishId,
                                        dataLen));

                    partitionStream.Write(pair.Value.Data, 0, pair.Value.Data.Length);

                    // itemWritten is set only after every write for the item succeeds, so the finally
                    // block can tell a completed item from a failed one.
                    itemWritten = true;
                }
                finally
                {
                    // On failure the current stream and every stream recorded so far are closed
                    // before the exception propagates.
                    if (!itemWritten)
                    {
                        partitionStream.Close();
                        foreach (ByteBufferStream writtenStream in writtenStreams)
                        {
                            writtenStream.Close();
                        }
                    }
                    else
                    {
                        // A stream is added once per item, so the same partition stream can appear
                        // in this list several times.
                        writtenStreams.Add(partitionStream);
                    }
                }
            }
            return ishImageAndFeatures;
        }

        /// <summary>
        /// Convert an Ish image to a "Ish item" collection.
        /// </summary>
        /// <param name="codeplug">The Ish image</param>
        /// <param name="IsBigEndian">Indicate if it is big or little endian</param>
        /// <returns>The collection</returns>
        internal IshItemCollection Convert(Dictionary<int, MemoryStream> codeplug, bool IsBigEndian = false)
        {
            if (codeplug == null)
            {
                throw new ArgumentNullException("table");
            }

            IshItemCollection collection = new IshItemCollection();

            foreach (KeyValuePair<int, MemoryStream> pair in codeplug)
            {
                // This copy holds the partition number and its stream for the parse loop below.
                KeyValuePair<int, MemoryStream> partitionImage = pair;
                // Partition numbers are cast to a byte for IshHeader, so any key above 255 wraps
                // around.
                byte partitionNum = (byte)partitionImage.Key;

                // Items are read back to back from the stream's current position until the
                // partition is consumed. The position is not reset, so a stream that was already
                // read from is parsed from where it stands.
                while (partitionImage.Value.Position < partitionImage.Value.Length)
                {
                    try
                    {
                        // Fields are read in the order the writer uses: type, ID, then data
                        // length, 6 bytes in all.
                        ushort ishType = this.ReadUInt16FromStream(partitionImage.Value, IsBigEndian);
                        ushort ishID = this.ReadUInt16FromStream(partitionImage.Value, IsBigEndian);
                        ushort dataLen = this.ReadUInt16FromStream(partitionImage.Value, IsBigEndian);

                        Loger.Debug(string.Format(CultureInfo.InvariantCulture,
                                            "Image->Collection => Type: {0}, ID: {1}, Size: {2}",
                                            ishType,
                                            ishID,
                                            dataLen));

                        // A data length of zero yields an empty item, and parsing continues.
                        byte[] data = new byte[dataLen];
                        // The count returned by Read is not checked. A truncated final item keeps
                        // a zero-filled tail, and the position ends at the stream length.
                        partitionImage.Value.Read(data, 0, data.Length);

                        IshHeader header = new IshHeader(partitionNum, ishType, ishID);
                        IshItem item = new IshItem(data.Length, data, SequenceManagerResult.None);
                        collection.Add(header, item);
                    }
                    catch (IOException exception)
                    {
                        // A short header is logged and swallowed. The partial read has still
                        // advanced the position, so the loop ends only once the position reaches
                        // the length.
                        Trace.WriteLine("Codeplug convert error : " + exception.Message);
                    }
                }

                // The position can only exceed the length if it was set past the end before
                // parsing started.
                if (partitionImage.Value.Position != partitionImage.Value.Length)
                {
                    throw new IOException("Invalid image");
                }
            }

            return collection;
        }

        /// <summary>
        /// Read the UInt16 value from stream
        /// </summary>
        /// <param name="stream">The stream</param>
        /// <param name="isBigEndian">Indicate if the data are big or little endian</param>
        /// <returns>The UInt16 value that has read from stream</returns>
        private ushort ReadUInt16FromStream(MemoryStream stream, bool isBigEndian = false)
        {
            // The shared 2-byte buffer means this method, like Convert, must not be used
            // concurrently on one instance.
            if (stream.Read(this.buffer, 0, 2) != 2)
            {
                throw new IOException("End of stream reached");
            }

            // BitConverter follows the machine's byte order; reversing the bytes turns big-endian
            // input into the value on a little-endian host. With isBigEndian false the bytes are
            // taken in host order, which is the reverse of how the writer emits them on a
            // little-endian host.
            if (isBigEndian)
            {
                Array.Reverse(this.buffer, 0, 2);
            }

            // Example on a little-endian host: bytes 0x01 0x02 give 0x0201, or 0x0102 once
            // reversed for big-endian input.
            return BitConverter.ToUInt16(this.buffer, 0);
        }

        /// <summary>
        /// Get the sizes of partitions
        /// </summary>
        /// <param name="collection">The Ish item collection</param>
        /// <returns>The dictionary of the sizes, the key is the paritition number and the value is the size</returns>
        private Dictionary<int, int> GetPartitionSizes(IshItemCollection collection)
        {
            Dictionary<int, int> partitionSizes = new Dictionary<int, int>();

            foreach (KeyValuePair<IshHeader, IshItem> pair in collection)
            {
                int size;
                // When the key is missing, size stays 0 and the first item's header plus data
                // becomes the starting total.
                if (!partitionSizes.TryGetValue(pair.Key.PartitionNumber, out size))
                {
                    partitionSizes.Add(pair.Key.PartitionNumber, IshItemHeaderSize + pair.Value.Data.Length);
                }
                else
                {
                    // Each item adds its 6-byte header plus its data. Two items of 10 and 4 bytes
                    // give 16 + 10 = 26.
                    size += 6 + pair.Value.Data.Length;
                    partitionSizes[pair.Key.PartitionNumber] = size;
                }
            }

            return partitionSizes;
        }
    }
}
