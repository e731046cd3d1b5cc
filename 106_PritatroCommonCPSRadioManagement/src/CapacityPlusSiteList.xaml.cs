/*
 * Code-behind for the CapacityPlusSiteList RMSetEditor view.
 */
using Pritatro.CommonCPS.RadioManagement.Controls;

namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
    /// <summary>
    /// Interaction logic for CapacityPlusSiteList.xaml
    /// </summary>
    public partial class CapacityPlusSiteList : RMSetEditor
    {
        public CapacityPlusSiteList()
        {
            // Loads the XAML, so any setup added to this constructor that touches named elements
            // must come after this call.
            InitializeComponent();
        }
    }
}
