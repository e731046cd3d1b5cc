namespace BL.Compile.Interface.DataContract
{
    /// <summary>
    /// What a codeplug writer is created with.
    /// </summary>
    public class CPWriterContext
    {
    }
}
