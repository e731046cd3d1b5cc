/*
 * Ties the CapacityPlusSiteListItems XAML markup to the RMSetEditor base; the constructor only
 * loads that markup.
 */
using Pritatro.CommonCPS.RadioManagement.Controls;

namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
    /// <summary>
    /// Interaction logic for CapacityPlusSiteListItems.xaml
    /// </summary>
    public partial class CapacityPlusSiteListItems : RMSetEditor
    {
        public CapacityPlusSiteListItems()
        {
            InitializeComponent();
        }
    }
}
