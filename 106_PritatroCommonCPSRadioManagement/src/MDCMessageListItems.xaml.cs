/*
 * WPF code-behind that derives from RMSetEditor and adds no logic beyond loading the view declared
 * in its XAML.
 */
using System.Windows;
using System.Windows.Controls;
using Pritatro.CommonCPS.RadioManagement.Controls;

namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
    /// <summary>
    /// Interaction logic for MDCMessageListItems.xaml
    /// </summary>
    public partial class MDCMessageListItems : RMSetEditor
    {
        public MDCMessageListItems() {
            // Must run first in the constructor, since named XAML elements are null until it
            // returns.
            InitializeComponent();
        }
    }
}
