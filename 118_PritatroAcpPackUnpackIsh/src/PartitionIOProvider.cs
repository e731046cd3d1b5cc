/*
 * Bundles what partition input and output code works with into one object: the partition type, a
 * reader, a writer and a logger. The internal constructor stores the four values as given, with no
 * null checks. The read-only properties return them unchanged.
 */
namespace Pritatro.Acp.PackUnpack.Ish
{
    using Pritatro.Acp.PackUnpack.Ish.Loggers;

    public class PartitionIOProvider
    {
        private PartitionType partitionType;

        private ByteBufferStreamReader reader;
        private ByteBufferStreamWriter writer;
        private PartitionLogger logger;

        internal PartitionIOProvider(PartitionType partitionType, ByteBufferStreamReader reader,
            ByteBufferStreamWriter writer, PartitionLogger logger)
        {
            this.partitionType = partitionType;
            this.reader = reader;
            this.writer = writer;
            this.logger = logger;
        }

        internal PartitionType PartitionType
        {
            get { return this.partitionType; }
        }

        internal ByteBufferStreamReader Reader
        {
            get { return this.reader; }
        }

        internal ByteBufferStreamWriter Writer
        {
            get { return this.writer; }
        }

        internal PartitionLogger Logger
        {
            get { return this.logger; }
        }
    } // class PartitionIOProvider
} // namespace Pritatro.Acp.PackUnpack.Ish
