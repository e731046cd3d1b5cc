using Infragistics.Windows.Editors;

namespace Pritatro.CommonCPS.RadioManagement.Controls
{
    /// <summary>
    /// The editor of a set grid's cell: it draws what its templates give, a field editor over the
    /// cell's field (its Template while shown, its EditTemplate while edited).
    /// </summary>
    public class CustomValueEditor : ValueEditor
    {
    }
}
