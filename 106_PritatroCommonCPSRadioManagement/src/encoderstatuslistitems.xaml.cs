namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{

    /// <summary>
    /// Interaction logic for EncoderStatusListItems.xaml
    /// </summary>
    public partial class EncoderStatusListItems
    {
        public EncoderStatusListItems()
        {
            // Builds the XAML tree, so both named status field editors exist only after this.
            InitializeComponent();
        }
    }
}
