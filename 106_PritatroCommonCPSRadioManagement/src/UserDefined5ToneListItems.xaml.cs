/*
 * Code-behind for an RMSetEditor view that only loads its XAML; all visible content is declared
 * there.
 */
using Pritatro.CommonCPS.RadioManagement.Controls;
using System.Windows;
using System.Windows.Controls;

namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
    /// <summary>
    /// Interaction logic for UserDefined5ToneListItems.xaml
    /// </summary>
    public partial class UserDefined5ToneListItems : RMSetEditor
    {
        public UserDefined5ToneListItems()
        {
            // Creates the XAML-defined children and bindings; skipping it leaves the editor
            // without content.
            InitializeComponent();
        }
    }
}
