/*
 * Code-behind for a XAML view; construction only loads the content declared in markup.
 */
namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
    /// <summary>
    /// PCRRadioInformation.xaml 的交互逻辑
    /// </summary>
    public partial class PCRRadioInformation
    {
        public PCRRadioInformation()
        {
            // Without this call, the elements declared in markup are never created.
            InitializeComponent();
        }
    }
}
