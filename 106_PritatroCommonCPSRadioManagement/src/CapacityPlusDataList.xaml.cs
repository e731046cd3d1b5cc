/*
 * Code-behind for CapacityPlusDataList, an RMSetEditor view with no logic of its own.
 */
using Pritatro.CommonCPS.RadioManagement.Controls;

namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
    /// <summary>
    /// Interaction logic for CapacityPlusDataList.xaml
    /// </summary>
    public partial class CapacityPlusDataList : RMSetEditor
    {
        public CapacityPlusDataList()
        {
            // Builds the elements declared in the XAML; named elements stay null until this runs.
            InitializeComponent();
        }
    }
}
