using System.Windows;

namespace Pritatro.CommonCPS.RadioManagement.Controls
{
    public partial class SetEditorStyles : ResourceDictionary
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SetEditorStyles"/> class.
        /// </summary>
        public SetEditorStyles()
        {
            //There are two style dictionaries for SetEditor control.
            //SetEditor.xaml defines styles in setEditor level
            //SetEditorInnerStyles.xaml defines styles in setEditor/embedded dataPresenter level            
        }
    }
}
