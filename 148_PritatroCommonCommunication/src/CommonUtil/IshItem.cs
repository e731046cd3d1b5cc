namespace Pritatro.Common.Communication.CommonUtil
{
    /// <summary>
    /// The content of one ISH item: its size in bytes (-1 while the size is not known), its data,
    /// and the result of the radio operation that read or wrote it.
    /// It is a value: a copy taken from a collection must be stored back to change the collection.
    /// </summary>
    public struct IshItem
    {
        public IshItem(int itemSize, byte[] data, SequenceManagerResult result)
            : this()
        {
            this.ItemSize = itemSize;
            this.Data = data;
            this.Result = result;
        }

        public int ItemSize { get; set; }

        public byte[] Data { get; set; }

        public SequenceManagerResult Result { get; set; }
    }
}
