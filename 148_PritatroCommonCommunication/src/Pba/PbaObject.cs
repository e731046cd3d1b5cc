using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Xml.Serialization;
using Pritatro.Common.Communication.CommonUtil;

namespace Pritatro.Common.Communication.Pba
{
    /// <summary>
    /// A codeplug archive: the codeplug read from a radio or from a file, partition by partition.
    /// </summary>
    public partial class PbaObject
    {
        public PbaObject()
        {
            this.CodeplugData = new CodeplugData();
        }

        [XmlElement("Codeplug")]
        public CodeplugData CodeplugData { get; set; }

        /// <summary>
        /// A .pba file holds the archive as XML: the codeplug (Codeplug/Partition/Block) with the
        /// job's file sets and validation data.
        /// </summary>
        public void Serialize(string fileName)
        {
            using (FileStream stream = File.Create(fileName))
            {
                new XmlSerializer(typeof(PbaObject)).Serialize(stream, this);
            }
        }

        public static PbaObject DeserializeFrom(string fileName)
        {
            using (FileStream stream = File.OpenRead(fileName))
            {
                return Deserialize(stream);
            }
        }

        /// <summary>
        /// The bytes of a .pba file; compressed ones (as the server keeps them) are GZip'ed.
        /// </summary>
        public static PbaObject DeserializeFromBytes(byte[] data, bool compressed = true)
        {
            Stream stream = new MemoryStream(data);
            if (compressed)
            {
                stream = new GZipStream(stream, CompressionMode.Decompress);
            }
            using (stream)
            {
                return Deserialize(stream);
            }
        }

        private static PbaObject Deserialize(Stream stream)
        {
            return (PbaObject)new XmlSerializer(typeof(PbaObject)).Deserialize(stream);
        }

        /// <summary>
        /// The blocks of every partition as ISH items, keyed by partition, block type and block ID.
        /// </summary>
        public IshItemCollection GetCodeplugInIshItemCollection()
        {
            IshItemCollection collection = new IshItemCollection();
            foreach (DataPartition partition in this.CodeplugData.DataPartitions)
            {
                foreach (DataBlock block in partition.DataBlocks)
                {
                    IshHeader header = new IshHeader(partition.PartitionID, block.BlockType, block.BlockID);
                    collection.Add(header, new IshItem(block.PacketValue.Length, block.PacketValue, SequenceManagerResult.Success));
                }
            }
            return collection;
        }

        /// <summary>
        /// Replaces the codeplug's partitions by the blocks of the ISH items, partition by
        /// partition in the items' order; the codeplug version stays.
        /// </summary>
        public void SetCodeplug(IshItemCollection collection)
        {
            this.CodeplugData.DataPartitions = new List<DataPartition>();
            foreach (KeyValuePair<IshHeader, IshItem> item in collection)
            {
                DataPartition partition = this.CodeplugData.DataPartitions.Find(p => p.PartitionID == item.Key.PartitionNumber);
                if (partition == null)
                {
                    partition = new DataPartition { PartitionID = item.Key.PartitionNumber };
                    this.CodeplugData.DataPartitions.Add(partition);
                }

                partition.DataBlocks.Add(new DataBlock { BlockType = item.Key.IshType, BlockID = item.Key.IshID, PacketValue = item.Value.Data });
            }
        }
    }

    /// <summary>
    /// The codeplug of a <see cref="PbaObject"/>: its version and its partitions.
    /// </summary>
    public class CodeplugData
    {
        public CodeplugData()
        {
            this.DataPartitions = new List<DataPartition>();
        }

        public string CPVersion { get; set; }

        [XmlElement("Partition")]
        public List<DataPartition> DataPartitions { get; set; }
    }

    public class DataPartition
    {
        public DataPartition()
        {
            this.DataBlocks = new List<DataBlock>();
        }

        public byte PartitionID { get; set; }

        [XmlElement("Block")]
        public List<DataBlock> DataBlocks { get; set; }
    }

    /// <summary>
    /// One block of a partition: its ISH type and ID and its bytes.
    /// </summary>
    public class DataBlock
    {
        public ushort BlockType { get; set; }

        public ushort BlockID { get; set; }

        public byte[] PacketValue { get; set; }

        private int? lengthInBits;

        /// <summary>The block's length in bits: the length of its bytes unless set.</summary>
        public int LegthInBits
        {
            get { return this.lengthInBits ?? (this.PacketValue == null ? 0 : this.PacketValue.Length * 8); }
            set { this.lengthInBits = value; }
        }

        /// <summary>Where the block starts in its partition.</summary>
        public int Offset { get; set; }
    }
}
