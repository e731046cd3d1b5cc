namespace Pritatro.CommonCPS.RadioManagement.Common
{
    /// <summary>
    /// Interaction logic for TestDlgView.xaml
    /// </summary>
    public partial class TestDlgView : System.Windows.Controls.UserControl
    {
        /// <summary>
        /// InitializeComponent is not called, so the XAML grid is never built.
        /// </summary>
        public TestDlgView()
        {
        }
    }
}
