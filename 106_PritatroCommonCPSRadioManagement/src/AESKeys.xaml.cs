using Pritatro.CommonCPS.RadioManagement.Controls;

namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
    /// <summary>
    /// Interaction logic for AESKeys.xaml
    /// </summary>
    public partial class AESKeys : RMSetEditor
    {
        /// <summary>
        /// InitializeComponent creates the three AESPRI key editors declared in the matching XAML
        /// file.
        /// </summary>
        public AESKeys()
        {
            InitializeComponent();
        }
    }
}
