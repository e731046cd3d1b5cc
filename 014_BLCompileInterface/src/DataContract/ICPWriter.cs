using BL.Compile.Interface.DataContract;

namespace BL.Compile.Interface
{
    /// <summary>
    /// Writes a CP document into the codeplug image, driven by the pack visitor: a header and
    /// tailer for the codeplug and each record (block), and the record's fields and list entries
    /// in between.
    /// </summary>
    public interface ICPWriter
    {
        /// <summary>
        /// A writer's own context for a record, or null for the default ISH item context.
        /// </summary>
        ItemContext CreateItemContext();

        void WriteCPHeader();

        void WriteCPTailer();

        void WriteBlockHeader(ItemContext itCtx, ICPRecord record);

        void BeginWriteBlockBody(ItemContext itCtx, ICPRecord record);

        void WriteBlockBodyField(ItemContext itCtx, ICPField field);

        void EndWriteBlockBody(ItemContext itCtx, ICPRecord record);

        void BeginWriteListEntry(ItemContext itCtx, ICPListEntry entry);

        void EndWriteListEntry(ItemContext itCtx, ICPListEntry entry);

        void WriteBlockTailer(ItemContext itCtx, ICPRecord record);
    }
}

namespace BL.Compile.Interface.DataContract
{

    /// <summary>
    /// Where a writer is within the record being written.
    /// </summary>
    public class ItemContext
    {
    }

    /// <summary>
    /// What a product's own writer gets: the reader/writer of each partition.
    /// </summary>
    public class CPWriterContext
    {
        public System.Collections.Generic.Dictionary<PartitionType, IIOProvider> IOProviders { get; set; }
    }

    public enum ResetFieldResult
    {
        Unsuccessfully,
        Successfully,
        AlreadyDefaultValue,
    }
}
