namespace BL.Compile.Interface
{
    /// <summary>
    /// What the product logic may change in a document before it is packed.
    /// </summary>
    public class PrepackData
    {
    }
}
