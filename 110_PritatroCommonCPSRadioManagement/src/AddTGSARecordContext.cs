namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// The context of the Add TGSA Record dialog.
    /// </summary>
    public class AddTGSARecordContext : ContextBase
    {
    }
}
