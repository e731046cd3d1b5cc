namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// The context of the Save Set As dialog.
    /// </summary>
    public class SaveAsSetContext : ContextBase
    {
    }
}
