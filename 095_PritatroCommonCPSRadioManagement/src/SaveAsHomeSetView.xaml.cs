using System.Windows.Controls;

namespace Pritatro.CommonCPS.RadioManagement.TELTERAHomeSetEditor
{
    public partial class SaveAsHomeSetView : UserControl
    {
        /// <summary>
        /// Loads the name and option boxes and the OK and Cancel buttons, which bind to
        /// SaveAsCommand and CloseCommand on the data context.
        /// </summary>
        public SaveAsHomeSetView()
        {
            InitializeComponent();
        }
    }
}
