using System;

namespace Pritatro.Common.Communication.CommonUtil
{
    /// <summary>
    /// Names one ISH item of a codeplug: its logical partition, its ISH type and its ISH ID.
    /// An ID of 0xFFFF stands for all instances of a multi-instance type.
    /// Headers are compared by value, so they serve as keys of an item collection, and sort by
    /// partition, then type, then ID.
    /// </summary>
    public struct IshHeader : IComparable<IshHeader>, IEquatable<IshHeader>
    {
        private readonly byte partitionNumber;
        private readonly ushort ishType;
        private readonly ushort ishID;

        public IshHeader(byte partitionNumber, ushort ishType, ushort ishID)
        {
            this.partitionNumber = partitionNumber;
            this.ishType = ishType;
            this.ishID = ishID;
        }

        public byte PartitionNumber
        {
            get { return this.partitionNumber; }
        }

        public ushort IshType
        {
            get { return this.ishType; }
        }

        public ushort IshID
        {
            get { return this.ishID; }
        }

        public int CompareTo(IshHeader other)
        {
            int result = this.partitionNumber.CompareTo(other.partitionNumber);
            if (result == 0)
            {
                result = this.ishType.CompareTo(other.ishType);
            }
            if (result == 0)
            {
                result = this.ishID.CompareTo(other.ishID);
            }
            return result;
        }

        public bool Equals(IshHeader other)
        {
            return this.partitionNumber == other.partitionNumber && this.ishType == other.ishType && this.ishID == other.ishID;
        }

        public override bool Equals(object obj)
        {
            return obj is IshHeader && this.Equals((IshHeader)obj);
        }

        public override int GetHashCode()
        {
            return (this.partitionNumber << 24) ^ (this.ishType << 8) ^ this.ishID;
        }
    }
}
