using Pritatro.CommonCPS.RadioManagement.Controls;

namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
    /// <summary>
    /// Interaction logic for DACList.xaml
    /// </summary>
    public partial class DACList : RMSetEditor
    {
        /// <summary>
        /// InitializeComponent creates the mode and slot size list editors from the XAML; without
        /// it neither exists.
        /// </summary>
        public DACList()
        {
            InitializeComponent();
        }
    }
}
