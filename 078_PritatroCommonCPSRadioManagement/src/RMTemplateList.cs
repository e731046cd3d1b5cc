namespace Pritatro.CommonCPS.RadioManagement.Controls
{
    /// <summary>
    /// The grid that lists templates.
    /// </summary>
    public class RMTemplateList : RMDataGrid
    {
    }
}
