namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// The context of the question whether the query editor may be left: the editor's context, the
    /// option chosen and whether leaving is confirmed.
    /// </summary>
    public class LeaveQueryEditorConfirmationContext : ContextBase
    {
        public QueryEditorContext QueryEditorContext { get; set; }

        public LeaveQueryEditorOption Option { get; set; }

        public bool IsConfirm { get; set; }
    }
}
