namespace BL.Compile.Interface.DataContract
{
    /// <summary>
    /// Writes a codeplug document into codeplug blocks.
    /// </summary>
    public interface ICPWriter
    {
    }
}
