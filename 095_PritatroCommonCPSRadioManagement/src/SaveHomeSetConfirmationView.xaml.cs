/*
 * Code-behind for a confirmation control whose constructor only loads its markup, leaving all
 * behaviour to the bound data context.
 */
using System.Windows.Controls;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.Controls;

namespace Pritatro.CommonCPS.RadioManagement.TELTERAHomeSetEditor
{
    public partial class SaveHomeSetConfirmationView : UserControl
    {
        public SaveHomeSetConfirmationView()
        {
            InitializeComponent();            
        }
    }
}
