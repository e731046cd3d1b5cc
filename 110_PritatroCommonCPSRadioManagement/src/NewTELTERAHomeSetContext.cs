namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// The context of the New Home Set dialog.
    /// </summary>
    public class NewTELTERAHomeSetContext : ContextBase
    {
    }
}
