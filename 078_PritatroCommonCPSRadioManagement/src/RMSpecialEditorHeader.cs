namespace Pritatro.CommonCPS.RadioManagement.Controls
{
    /// <summary>
    /// Class for adding control to header - mouse on header only
    /// </summary>
    public class RMSpecialEditorHeader : RMFieldEditor
    {
       /// <summary>
       /// No feature defined yet
       /// </summary>
        public RMSpecialEditorHeader()
        { 
        }
    }
}
