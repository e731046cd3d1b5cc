namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// The context of the Add SAC Record dialog.
    /// </summary>
    public class AddSACRecordContext : ContextBase
    {
    }
}
