namespace Pritatro.CommonCPS.RadioManagement.TELTERAHomeSet
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for NewTELTERAHomeSetView.xaml
    /// </summary>
    public partial class NewTELTERAHomeSetView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="NewTELTERAHomeSetView"/> class.
        /// </summary>
        public NewTELTERAHomeSetView()
        {
            // Dialog with a name box and OK and Cancel buttons for creating a home set.
            this.InitializeComponent();
        }
    }
}
