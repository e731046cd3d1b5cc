namespace BL.Compile.Interface
{
    /// <summary>
    /// Access to one partition's image while it is written.
    /// </summary>
    public interface IIOProvider
    {
        PartitionType PartitionType { get; }

        /// <summary>
        /// Writes at the current position of the image.
        /// </summary>
        void WriteAllBytes(byte[] data);
    }
}
