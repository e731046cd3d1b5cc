/*
 * Defines an abstract base for named, numbered types that carry a single-instance flag and a
 * partition, and gives them a total sort order. The constructor rejects a null name and any value
 * outside 1 to 0xFFFD, and the partition stays null until code in the same assembly assigns it.
 * CompareTo ranks by subclass first, then puts single-instance types first, then sorts by
 * ascending value. Only CompositeType, ListHeaderType and ListListletType take part in the order;
 * any other subclass makes the comparison throw.
 */
using System;

namespace BL.Compile.Core.Ish
{
    public abstract class IshType : IComparable<IshType>
    {
        /// <summary>
        /// The top three bits of a data field's id; 7 is the bit offset of a field that fills
        /// whole bytes.
        /// </summary>
        public const int IshDataField = unchecked((int)0xE0000000);

        private string name;
        private int value;
        private bool isSingleInstance;
        private Partition partition;

        /// <summary>
        /// Both checks run before any field is set. A value of 0 or 0xFFFE throws
        /// ArgumentOutOfRangeException, while 1 and 0xFFFD are accepted.
        /// </summary>
        protected IshType(string name, int value, bool isSingleInstance)
        {
            if (name == null)
            {
                throw new ArgumentNullException("name");
            }

            if (value < 1 || value > 0xFFFD)
            {
                throw new ArgumentOutOfRangeException("value");
            }

            this.name = name;
            this.value = value;
            this.isSingleInstance = isSingleInstance;
            this.partition = null;
        }

        public string Name
        {
            get
            {
                return this.name;
            }
        }

        public int Value
        {
            get
            {
                return this.value;
            }
        }

        public bool IsSingleInstance
        {
            get
            {
                return this.isSingleInstance;
            }
        }

        public Partition Partition
        {
            get
            {
                return this.partition;
            }

            // The setter is internal, so only code in the same assembly can move a type into a
            // partition.
            internal set
            {
                this.partition = value;
            }
        }

        /// <summary>
        /// The subclass rank decides first. For example, a single-instance ListHeaderType with
        /// value 9 sorts after a CompositeType with value 500 of either flag. A null other matches
        /// no branch and throws InvalidCastException instead of sorting first.
        /// </summary>
        public int CompareTo(IshType other)
        {
            int r = 0;

            // The rank is CompositeType, then ListHeaderType, then ListListletType. The
            // cross-subclass branches below return the opposite sign for each swapped pair, so the
            // order stays antisymmetric.
            if (this is CompositeType)
            {
                if (other is CompositeType)
                {
                    r = this.CompareInstanceCapabilityTo(other);

                    if (r == 0)
                    {
                        r = this.CompareValueTo(other);
                    }
                }
                else if (other is ListHeaderType)
                {
                    r = -1;
                }
                else if (other is ListListletType)
                {
                    r = -1;
                }
                else
                {
                    throw new InvalidCastException();
                }
            }
            else if (this is ListHeaderType)
            {
                if (other is ListHeaderType)
                {
                    r = this.CompareInstanceCapabilityTo(other);

                    if (r == 0)
                    {
                        r = this.CompareValueTo(other);
                    }
                }
                else if (other is CompositeType)
                {
                    r = 1;
                }
                else if (other is ListListletType)
                {
                    r = -1;
                }
                else
                {
                    throw new InvalidCastException();
                }
            }
            else if (this is ListListletType)
            {
                if (other is ListListletType)
                {
                    r = this.CompareInstanceCapabilityTo(other);

                    if (r == 0)
                    {
                        r = this.CompareValueTo(other);
                    }
                }
                else if (other is CompositeType)
                {
                    r = 1;
                }
                else if (other is ListHeaderType)
                {
                    r = 1;
                }
                else
                {
                    throw new InvalidCastException();
                }
            }
            else
            {
                throw new InvalidCastException();
            }

            return r;
        }

        /// <summary>
        /// A single-instance type sorts before a multi-instance one, so true against false gives
        /// -1. Two equal flags give 0, and CompareValueTo then breaks the tie.
        /// </summary>
        private int CompareInstanceCapabilityTo(IshType other)
        {
            if (this.isSingleInstance &&
                !other.isSingleInstance)
            {
                return -1;
            }
            else if (!this.isSingleInstance &&
                other.isSingleInstance)
            {
                return 1;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Values are compared explicitly, so only -1, 0 or 1 is returned. For example, 3 against 7
        /// gives -1, and two equal values give 0, so types of the same subclass and flag with equal
        /// values count as equal in sorting.
        /// </summary>
        private int CompareValueTo(IshType other)
        {
            if (this.value < other.value)
            {
                return -1;
            }
            else if (this.value > other.value)
            {
                return 1;
            }
            else
            {
                return 0;
            }
        }
    }
}
