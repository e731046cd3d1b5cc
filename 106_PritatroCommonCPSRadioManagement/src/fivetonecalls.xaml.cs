namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{

    /// <summary>
    /// Interaction logic for FiveToneCalls.xaml
    /// </summary>
    public partial class FiveToneCalls
    {
        public FiveToneCalls()
        {
            // Loads the XAML so the call, telegram list and add-on editors exist.
            InitializeComponent();
        }
    }
}
