/*
 * Code-behind for the CapacityPlusVoiceList view, an RMSetEditor subclass adding nothing beyond
 * loading its XAML.
 */
using Pritatro.CommonCPS.RadioManagement.Controls;

namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
    /// <summary>
    /// Interaction logic for CapacityPlusVoiceList.xaml
    /// </summary>
    public partial class CapacityPlusVoiceList : RMSetEditor
    {
        public CapacityPlusVoiceList()
        {
            InitializeComponent();
        }
    }
}
