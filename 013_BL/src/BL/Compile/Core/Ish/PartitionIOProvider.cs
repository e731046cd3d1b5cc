/*
 * Groups a partition's type with its reader, writer and logger, so packing code can reach all
 * three for a partition through a single object. In the packer, one provider is made for each
 * partition of the codeplug, and its reader and writer both wrap that partition's image.
 */
namespace BL.Compile.Core.Ish
{
    #region Using Directives

    using BL.Compile.Core.Ish.Loggers;
    using BL.Compile.Interface;

    #endregion Using Directives

    public class PartitionIOProvider : IIOProvider
    {
        private PartitionType partitionType;
        private ByteBufferStreamReader reader;
        private ByteBufferStreamWriter writer;
        private IPartitionLogger logger;

        #region Con(De)structors

        /// <summary>
        /// The arguments are stored as given, without null checks, and the properties return them
        /// as they are.
        /// </summary>
        public PartitionIOProvider(PartitionType partitionType, ByteBufferStreamReader reader, ByteBufferStreamWriter writer, IPartitionLogger logger)
        {
            this.partitionType = partitionType;
            this.reader = reader;
            this.writer = writer;
            this.logger = logger;
        }

        #endregion Con(De)structors

        #region IIOProvider Members

        public PartitionType PartitionType
        {
            get
            {
                return this.partitionType;
            }
        }

        public ByteBufferStreamReader Reader
        {
            get
            {
                return this.reader;
            }
        }

        public ByteBufferStreamWriter Writer
        {
            get
            {
                return this.writer;
            }
        }

        public IPartitionLogger Logger
        {
            get
            {
                return this.logger;
            }
        }

        /// <summary>
        /// Writes through the partition's writer, so the bytes land at the writer's current
        /// position, not at the start of the image.
        /// </summary>
        public void WriteAllBytes(byte[] data)
        {
            this.Writer.Write(data);
        }

        #endregion IIOProvider Members
    }
}
