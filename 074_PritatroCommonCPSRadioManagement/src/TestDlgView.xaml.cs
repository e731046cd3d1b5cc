namespace Pritatro.CommonCPS.RadioManagement.Common
{
    /// <summary>
    /// Interaction logic for TestDlgView.xaml
    /// </summary>
    public partial class TestDlgView : System.Windows.Controls.UserControl
    {
        public TestDlgView()
        {
            InitializeComponent();
        }
    }
}
