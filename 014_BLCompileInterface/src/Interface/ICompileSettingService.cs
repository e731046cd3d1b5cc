namespace BL.Compile.Interface.Interface
{
    /// <summary>
    /// The compile settings of a product family; the compile service reads them through the
    /// internal interface of BL.Compile.
    /// </summary>
    public interface ICompileSettingService
    {
    }
}
