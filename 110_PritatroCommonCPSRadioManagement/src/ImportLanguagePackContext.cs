namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// The context of the Import Language Pack dialog.
    /// </summary>
    public class ImportLanguagePackContext : ContextBase
    {
    }
}
