namespace Pritatro.CommonCPS.RadioManagement.Controls
{
    /// <summary>
    /// Editor of a field holding a list of embedded sets that cannot be opened as their own
    /// category (five-tone calls, contact lists): the sets shown and edited in the parent set's
    /// editor, as RMEmbeddedSetFieldEditor shows them.
    /// </summary>
    public class RMListBoxFieldEditor : RMEmbeddedSetFieldEditor
    {
        /// <summary>
        /// Selects the set with the given ID and moves the focus to the named field in it.
        /// </summary>
        public void SetActiveField(string activeSetID, string activeFieldName)
        {
            this.SetActiveCell(activeSetID, activeFieldName);
        }
    }
}
