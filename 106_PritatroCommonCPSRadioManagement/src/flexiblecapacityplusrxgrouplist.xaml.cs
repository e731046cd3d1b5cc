/*
 * Code-behind for a XAML view; its constructor only loads the markup.
 */
namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{

    /// <summary>
    /// Interaction logic for FlexibleCapacityPlusRXGroupList.xaml
    /// </summary>
    public partial class FlexibleCapacityPlusRXGroupList
    {
        public FlexibleCapacityPlusRXGroupList()
        {
            // Without this call, the elements declared in the XAML are never created.
            InitializeComponent();
        }
    }
}
