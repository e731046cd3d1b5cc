using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;

namespace Pritatro.CommonCPS.RadioManagement.TELTERAHomeSetEditor
{
   public partial class CloseHomeSetEditorConfirmationView : UserControl
    {
       /// <summary>
       /// Code-behind only loads the XAML; the option box, OK and Cancel bind to the view model.
       /// </summary>
       public CloseHomeSetEditorConfirmationView()
        {
            InitializeComponent();
        }   
    }
}
