namespace BL.Compile.Interface
{
    /// <summary>
    /// The services the compile engine offers to the per-product compile logic while it compiles or decompiles a document.
    /// </summary>
    public interface ICallbackService
    {
    }
}
