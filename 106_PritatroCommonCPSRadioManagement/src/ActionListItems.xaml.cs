/*
 * Code-behind for a WPF view; its constructor only builds the elements declared in the paired XAML
 * markup.
 */
using System.Windows;
using System.Windows.Controls;
using Pritatro.CommonCPS.RadioManagement.Controls;
namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
    public partial class ActionListItems
    {
        public ActionListItems()
        {
            this.InitializeComponent();
        }
    }
}
