namespace BL.Compile.Interface.Parameters
{
    /// <summary>
    /// What a write, clone or upgrade of a radio is done with.
    /// </summary>
    public class ContextForWriteTarget
    {
    }
}
