namespace Pritatro.CommonCPS.RadioManagement.Controls
{
    /// <summary>
    /// An ASTRO contact list (the unified call list's items): its embedded sets shown and edited
    /// as RMEmbeddedSetFieldEditor shows them, without the sets' names.
    /// </summary>
    public class RMASTROContactList : RMEmbeddedSetFieldEditor
    {
        public RMASTROContactList()
        {
            this.IsShowingSetName = false;
        }
    }
}
