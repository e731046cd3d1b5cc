namespace BL.Compile.Interface
{
    /// <summary>
    /// A codeplug document: the codeplug's records and fields as the codeplug layout arranges them.
    /// </summary>
    public interface ICPDocument
    {
    }
}
