/*
 * Code-behind for a WPF RMSetEditor whose content and bindings are declared in the matching XAML.
 */
using Pritatro.CommonCPS.RadioManagement.Controls;
using System.Windows;
using System.Windows.Controls;

namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
    /// <summary>
    /// Interaction logic for TextMessagesListItems.xaml
    /// </summary>
    public partial class TextMessagesListItems : RMSetEditor
    {
        public TextMessagesListItems()
        {
            // Loads the XAML markup, creating its elements before any caller touches them.
            InitializeComponent();
        }
    }
}
