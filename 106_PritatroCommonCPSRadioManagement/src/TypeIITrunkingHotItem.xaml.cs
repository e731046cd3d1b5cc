/*
 * TypeIITrunkingHotItem is an RMSetEditor, named by its full namespace path, whose content is
 * declared in its XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
    /// <summary>
    /// TypeIITrunkingHotItem.xaml 的交互逻辑
    /// </summary>
    public partial class TypeIITrunkingHotItem : Pritatro.CommonCPS.RadioManagement.Controls.RMSetEditor
    {
        public TypeIITrunkingHotItem()
        {
            // Loads the XAML-declared content; without this call the editor stays empty.
            InitializeComponent();
        }
    }
}
