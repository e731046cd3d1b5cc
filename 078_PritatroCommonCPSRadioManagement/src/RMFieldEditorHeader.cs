using System.Windows.Controls;

namespace Pritatro.CommonCPS.RadioManagement.Controls
{
    /// <summary>
    /// The column captions above a row of field editors in a set editor.
    /// </summary>
    public class RMFieldEditorHeader : ContentControl
    {
    }
}
