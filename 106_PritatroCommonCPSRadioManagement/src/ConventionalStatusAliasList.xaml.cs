namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
    /// <summary>
    /// Interaction logic for ConventionalStatusAliasList.xaml
    /// </summary>
    public partial class ConventionalStatusAliasList : Pritatro.CommonCPS.RadioManagement.Controls.RMSetEditor
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public ConventionalStatusAliasList() 
        {
            // InitializeComponent loads the XAML and creates the named embedded status alias
            // editor; it must run before that field is read.
            InitializeComponent();
        }
    }
}
