namespace Pritatro.MackinawCPS.CoreFeatures.PackExec
{
    using System.Collections.Generic;
    using System.Linq;

    using Pritatro.Acp.PackUnpack.Ish;
    using SeldeTro;

    /// <summary>
    /// Packs the open codeplug's features into the partition images, and unpacks images read from
    /// a radio or a file back into them: the partition builders lay out the items and tie their
    /// fields to the features' fields; the Ish engine reads and writes the images.
    /// </summary>
    public partial class PackUnpackExecutor
    {
        /// <summary>
        /// The images are big endian, each item followed by the CRC of its data.
        /// </summary>
        private const bool IsBigEndian = true;

        private const bool ValidateChecksum = true;

        /// <summary>
        /// The last-programmed source of a codeplug written by this program: code 3 of the
        /// source list (UnpackAndpackExtProgmgSrc).
        /// </summary>
        private const int ProgrammingSourceCps = 3;

        /// <summary>
        /// Readies the features for a pack: a reference to a record that is gone falls back to its
        /// default, as the pack writes each reference as the item of the record it names.
        /// </summary>
        public void PrePackHandler()
        {
            foreach (IAcpRecordset recset in FeatureManager.Features.ToList())
            {
                recset.RepairRecRefs();
            }
        }

        /// <summary>
        /// Packs the open codeplug. The layouts follow the open codeplug's model (UtilityMack's
        /// flags, set from its model number).
        /// </summary>
        /// <param name="modelNumber">Model of the radio the image is for</param>
        /// <param name="updateLastProgrammedSource">The image is written to a radio: this program
        /// becomes its last-programmed source</param>
        /// <param name="packUclBackup">The CPS UCL backup partition (the contact lists kept beside
        /// the radio's blocks) is packed too; left out when the image is only compared</param>
        public Codeplug Pack(string modelNumber, bool updateLastProgrammedSource, bool packUclBackup)
        {
            if (updateLastProgrammedSource)
            {
                RadioInformation.RadioInformation radioInformation = (RadioInformation.RadioInformation)FeatureManager.GetFeature(2049)[0];
                radioInformation.Tracking.RadInfoTrackingSource1_A9171Value = ProgrammingSourceCps;
            }

            return Pack(packUclBackup);
        }

        /// <summary>
        /// Packs the open codeplug with every partition, to measure it; nothing in it changes.
        /// </summary>
        public Codeplug CodeplugSizeIndicatorPack(string modelNumber)
        {
            return Pack(true);
        }

        private Codeplug Pack(bool packUclBackup)
        {
            using (DataExchangeManager dataExchangeManager = new DataExchangeManager())
            {
                Codeplug codeplug = new Codeplug(CPLayout_Standard.Ish3_0);
                codeplug.Partitions.Add(CreateCustomer_Configurable_BlocksPartitionLayout(dataExchangeManager, new ByteBufferStream()));

                if (packUclBackup)
                {
                    codeplug.Partitions.Add(CreateUclPartitionLayout(dataExchangeManager, new ByteBufferStream()));
                }

                dataExchangeManager.DoExchange(codeplug.Partitions, DataExchangeDirection.Pack);
                return codeplug;
            }
        }

        /// <summary>
        /// Unpacks partition images (by partition type) into the open codeplug's features. A
        /// partition of another type holds none of this codeplug's blocks and is left out.
        /// </summary>
        /// <param name="partitions">Partition images, the buffers that hold them (unused bytes at
        /// their end are zero)</param>
        /// <param name="modelNumber">Model of the radio the images come from</param>
        public void Unpack(Dictionary<int, byte[]> partitions, string modelNumber)
        {
            using (DataExchangeManager dataExchangeManager = new DataExchangeManager())
            {
                Codeplug codeplug = new Codeplug(CPLayout_Standard.Ish3_0);

                foreach (KeyValuePair<int, byte[]> partition in partitions)
                {
                    ByteBufferStream image = new ByteBufferStream(partition.Value, false);

                    if (partition.Key == (int)PartitionType.Customer_Configurable_Blocks)
                    {
                        codeplug.Partitions.Add(CreateCustomer_Configurable_BlocksPartitionLayout(dataExchangeManager, image));
                    }
                    else if (partition.Key == (int)PartitionType.CPS_UCL_Backup)
                    {
                        codeplug.Partitions.Add(CreateUclPartitionLayout(dataExchangeManager, image));
                    }
                }

                new Unpacker(null, null, CPLayout_Standard.Ish3_0, IsBigEndian, ValidateChecksum).Unpack(codeplug,
                    unpacked => dataExchangeManager.DoExchange(unpacked, DataExchangeDirection.Unpack));
            }
        }

        /// <summary>
        /// The bytes the codeplug's partitions take, each image flushed first.
        /// </summary>
        public long CodeplugPackedSize(Codeplug codeplug)
        {
            long size = 0;

            foreach (Partition partition in codeplug.Partitions)
            {
                partition.Image.Flush();
                size += partition.Image.Length;
            }

            return size;
        }

        /// <summary>
        /// The bytes partition images read from a radio take.
        /// </summary>
        public long CodeplugPackedSize(Dictionary<int, byte[]> partitions)
        {
            return partitions.Values.Sum(image => (long)image.Length);
        }
    }
}
