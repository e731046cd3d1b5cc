namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{

    /// <summary>
    /// Interaction logic for FiveToneSystems.xaml
    /// </summary>
    public partial class FiveToneSystems
    {
        public FiveToneSystems()
        {
            // Instantiates the alias, three list editors and both frequency rows declared in XAML.
            InitializeComponent();
        }
    }
}
