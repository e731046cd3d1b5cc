/*
 * Joins the CapacityPlusEmergencySystems XAML view to the RMSetEditor base, with no logic beyond
 * loading that markup.
 */
using Pritatro.CommonCPS.RadioManagement.Controls;

namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
    /// <summary>
    /// Interaction logic for CapacityPlusEmergencySystems.xaml
    /// </summary>
    public partial class CapacityPlusEmergencySystems : RMSetEditor
    {
        public CapacityPlusEmergencySystems()
        {
            InitializeComponent();
        }
    }
}
