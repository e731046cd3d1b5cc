using System.Windows.Controls;
using System.Windows.Data;

namespace Pritatro.CommonCPS.RadioManagement.Controls
{
    /// <summary>
    /// The navigation list of the DMR3 systems: the view model's NavigationItems by alias, its
    /// SelectedNavigationItem the one selected.
    /// </summary>
    public class RMDMR3SystemList : ListBox
    {
        public RMDMR3SystemList()
        {
            DisplayMemberPath = "SystemAlias";
            SetBinding(ItemsSourceProperty, new Binding("NavigationItems"));
            SetBinding(SelectedItemProperty, new Binding("SelectedNavigationItem") { Mode = BindingMode.TwoWay });
        }
    }
}
