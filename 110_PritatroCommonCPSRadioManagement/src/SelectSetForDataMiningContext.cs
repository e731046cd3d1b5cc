namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// The context of the Select Set dialog of the query editor.
    /// </summary>
    public class SelectSetForDataMiningContext : ContextBase
    {
    }
}
