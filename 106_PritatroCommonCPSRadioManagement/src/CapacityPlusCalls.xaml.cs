/*
 * Declares the CapacityPlusCalls editor as an RMSetEditor; the constructor only builds the
 * elements its XAML defines.
 */
using Pritatro.CommonCPS.RadioManagement.Controls;

namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
    /// <summary>
    /// Interaction logic for CapacityPlusCalls.xaml
    /// </summary>
    public partial class CapacityPlusCalls : RMSetEditor
    {
        public CapacityPlusCalls()
        {
            InitializeComponent();
        }
    }
}
