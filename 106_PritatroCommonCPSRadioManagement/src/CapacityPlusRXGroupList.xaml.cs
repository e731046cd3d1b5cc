/*
 * An RMSetEditor view for CapacityPlusRXGroupList whose constructor does nothing but load the XAML
 * markup.
 */
using Pritatro.CommonCPS.RadioManagement.Controls;

namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
    /// <summary>
    /// Interaction logic for CapacityPlusRXGroupList.xaml
    /// </summary>
    public partial class CapacityPlusRXGroupList : RMSetEditor
    {
        public CapacityPlusRXGroupList()
        {
            InitializeComponent();
        }
    }
}
