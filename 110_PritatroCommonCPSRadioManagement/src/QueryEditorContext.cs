namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// The context of the query editor and its naming and copy dialogs.
    /// </summary>
    public class QueryEditorContext : ContextBase
    {
    }
}
