/*
 * Code-behind for an RMSetEditor view that adds nothing beyond loading its XAML-defined content.
 */
using Pritatro.CommonCPS.RadioManagement.Controls;
using System.Windows;
using System.Windows.Controls;

namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
    /// <summary>
    /// Interaction logic for TextMessages.xaml
    /// </summary>
    public partial class TextMessages : RMSetEditor
    {
        public TextMessages()
        {
            // Creates the controls declared in the XAML; removing it leaves the editor blank.
            InitializeComponent();
        }
    }
}
