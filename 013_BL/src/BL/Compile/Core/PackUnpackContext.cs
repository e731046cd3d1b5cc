/*
 * Carries the shared settings and per-partition I/O providers that pack and unpack steps need. The
 * packer fills it in through an object initializer.
 */
namespace BL.Compile.Core
{
    #region Using Directives

    using System.Collections.Generic;
    using BL.Compile.Core.Ish;
    using BL.Compile.Interface;
    using Pritatro.CommonCPS.Server.EntityModel;
    using Codeplug = BL.Compile.Core.Ish.Codeplug;

    #endregion Using Directives

    internal class PackUnpackContext
    {
        internal Crc16Generator crcGenerator;
        internal Dictionary<PartitionType, IIOProvider> ioProviders;
        internal bool isBigEndian;
        internal bool validateChecksum;
        internal ProductFamily productFamily;
        internal Codeplug codeplug;

        internal PartitionIOProvider GetPartitionReaderWriterPair(IshType ishType)
        {
            // Throws KeyNotFoundException if the item's partition has no provider, and returns
            // null if the provider is not a PartitionIOProvider.
            return this.ioProviders[ishType.Partition.PartitionType] as PartitionIOProvider;
        }
    }
}
