namespace BL.Compile.Core.Ish
{
    using BL.Compile.Core.Ish.Collections;
    using BL.Compile.Interface;
    using System;
    /// <summary>
    /// Holds the image's memory partitions and its standard layout.
    /// </summary>
    public class Codeplug : IDisposable
    {
        private PartitionCollection partitions;
        private CPLayout_Standard ba;
        /// <summary>
        /// A null array is rejected. Partitions are added in the order given, which is the order
        /// both Find methods search.
        /// </summary>
        public Codeplug(params Partition[] partitions)
        {
            if (partitions == null)
            {
                throw new ArgumentNullException("partitions");
            }
            this.partitions = new PartitionCollection(this);


            foreach (Partition item in partitions)
            {
                this.partitions.Add(item);
            }
        }

        /// <summary>
        /// Starts with no partitions.
        /// </summary>
        public Codeplug(CPLayout_Standard std)
        {
            this.partitions = new PartitionCollection(this);

            CPLStd = std;
        }

        ~Codeplug()
        {
            this.Dispose(false);
        }
        public PartitionCollection Partitions => partitions;
        public CPLayout_Standard CPLStd { get => ba; set => ba = value; }

        /// <summary>
        /// Partitions is null afterwards, so Find must not be called after disposing.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            this.partitions = null;
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
        }

        /// <summary>
        /// Returns the first partition whose layouts include the type, or null if none does.
        /// </summary>
        public Partition Find(IshType ishType)
        {
            if (ishType == null)
            {
                throw new ArgumentNullException("ishType");
            }
            foreach (Partition partition in partitions)
            {
                if (partition.Layouts.Contains(ishType))
                {
                    return partition;
                }
            }
            return null;
        }

        /// <summary>
        /// Searches partitions in order and stops at the first match. Returns null if no partition
        /// matches.
        /// </summary>
        public IshType Find(int value)
        {
            IshType ishType = null;
            foreach (Partition item in partitions)
            {
                ishType = item.Find(value);
                if (ishType != null)
                {
                    break;
                }
            }
            return ishType;
        }
    }
}
