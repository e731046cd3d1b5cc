using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;

namespace Pritatro.CommonCPS.RadioManagement.TELTERAHomeSetEditor
{
   public partial class CloseHomeSetEditorConfirmationView : UserControl
    {
       /// <summary>
       /// Code-behind only loads the XAML; OK and Cancel bind to the view model's commands.
       /// </summary>
       public CloseHomeSetEditorConfirmationView()
        {
            InitializeComponent();
        }   
    }
}
