
namespace BL.Compile.Core.Ish.Loggers
{
    /// <summary>
    /// Records the logical structure of a partition as it is packed: partitions, items, headers,
    /// structures, data areas and fields.
    /// </summary>
    public interface IPartitionLogger
    {
        WriteState WriteState { get; }
        void WriteStartPartition(string name, long offset, int id);
        void WriteEndPartition();
        void WriteStartItem(string name, long offset, int size);
        void WriteEndItem();
        void WriteStartItemData(long offset, int size);
        void WriteEndItemData();
        void WriteStartHeader(long offset, int size);
        void WriteEndHeader();
        void WriteStartStructure(string name, long offset, int size, string type);
        void WriteEndStructure();
        void WriteStartArea(string name, long offset);
        void WriteEndArea();
        void WriteStartListEntry(long offset);
        void WriteEndListEntry();
        void WriteBooleanField(string name, long offset, bool value, int bit, byte mask);
        void WriteIntegerField(string name, long offset, object value);
        void WriteIntegerField(string name, long offset, object value, int bitOffset, int bits, object mask);
        void WriteStringField(string name, long offset, int size, string encoding, char terminator, string value);
        void WriteStringField(string name, long offset, int size, string encoding, string value);
        void WriteCharField(string name, long offset, string encoding, char value, byte[] data, int index, int count);
        void WriteCharField(string name, long offset, string encoding, char value, byte data, bool upperNibble);
        void WriteItemReferenceField(string name, long offset, object type, object id);
        void WriteIPAddressField(string name, long offset, string addressType, byte[] data, int index, int count);
        void WriteByteArrayField(string name, long offset, byte[] array);
        void WritePaddingField(long offset, int size, byte padByte);
        void Close();
    }
}
