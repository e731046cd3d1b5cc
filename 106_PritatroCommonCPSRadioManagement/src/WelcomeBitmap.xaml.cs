/*
 * Code-behind of a XAML editor extending RMSetEditor, whose constructor only loads the declared
 * markup.
 */
using Pritatro.CommonCPS.RadioManagement.Controls;

namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
    /// <summary>
    /// Interaction logic for WelcomeBitmap.xaml
    /// </summary>
    public partial class WelcomeBitmap : Pritatro.CommonCPS.RadioManagement.Controls.RMSetEditor
    {
        public WelcomeBitmap()
        {
            
            // Without this call, the content declared in the XAML is never built.
            this.InitializeComponent();
        }
    }
}
