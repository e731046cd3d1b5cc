/*
 * TypeIITrunkingIDList is an RMSetEditor whose visible content is declared entirely in its XAML
 * markup.
 */
using Pritatro.CommonCPS.RadioManagement.Controls;
using System.Windows;
using System.Windows.Controls;

namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
    /// <summary>
    /// TypeIITrunkingIDList.xaml 的交互逻辑
    /// </summary>
    public partial class TypeIITrunkingIDList : RMSetEditor
    {
        public TypeIITrunkingIDList()
        {
            // Loads the XAML-declared content; without this call the editor stays empty.
            InitializeComponent();
        }
    }
}
