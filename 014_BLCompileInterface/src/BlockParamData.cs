namespace BL.Compile.Interface
{
    /// <summary>
    /// The parameters of a codeplug block of a layout.
    /// </summary>
    public class BlockParamData
    {
    }
}
