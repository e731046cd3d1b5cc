/*
 * Code-behind for the MDCConventionalHotItem view, an RMSetEditor whose content comes from its
 * XAML markup.
 */
using System.Windows;
using System.Windows.Controls;
using Pritatro.CommonCPS.RadioManagement.Controls;

namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
    /// <summary>
    /// Interaction logic for MDCConventionalHotItem.xaml
    /// </summary>
    public partial class MDCConventionalHotItem : Pritatro.CommonCPS.RadioManagement.Controls.RMSetEditor
    {
        public MDCConventionalHotItem()
        {
            // Loads the XAML so named elements exist before use.
            InitializeComponent();
        }
    }
}
