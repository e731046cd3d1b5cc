namespace Pritatro.CommonCPS.RadioManagement.Controls
{
    /// <summary>
    /// Editor of a string field whose value runs over several lines (a radio's frequency and
    /// power ranges): RMStringFieldEditor whose text box keeps the line breaks.
    /// </summary>
    public class RMMultiTextFieldEditor : RMStringFieldEditor
    {
        public RMMultiTextFieldEditor()
        {
            this.txbText.AcceptsReturn = true;
        }
    }
}
