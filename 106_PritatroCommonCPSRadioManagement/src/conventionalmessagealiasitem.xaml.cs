/*
 * Code-behind for the ConventionalMessageAliasItem view, an RMSetEditor whose content is defined
 * in its XAML markup.
 */
using System.Windows;
using System.Windows.Controls;
using Pritatro.CommonCPS.RadioManagement.Controls;

namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
    /// <summary>
    /// Interaction logic for ConventionalMessageAliasItem.xaml
    /// </summary>
    public partial class ConventionalMessageAliasItem : Pritatro.CommonCPS.RadioManagement.Controls.RMSetEditor
    {
        public ConventionalMessageAliasItem()
        {
            // Loads the XAML and builds its controls before the view is used.
            InitializeComponent();
        }
    }
}
