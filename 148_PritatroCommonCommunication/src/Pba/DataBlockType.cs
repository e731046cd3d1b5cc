namespace Pritatro.Common.Communication.Pba
{
    /// <summary>
    /// One kind of data block of a codeplug image: the partition it sits in and its ISH type.
    /// </summary>
    public class DataBlockType
    {
        public DataBlockType(byte partitionType, ushort ishType)
        {
            PartitionType = partitionType;
            IshType = ishType;
        }

        public byte PartitionType { get; private set; }

        public ushort IshType { get; private set; }
    }
}
