/*
 * Code-behind for the ConventionalMessageAliasList view, an RMSetEditor that adds no logic beyond
 * what its markup declares.
 */
using System.Windows;
using System.Windows.Controls;
using Pritatro.CommonCPS.RadioManagement.Controls;

namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
    /// <summary>
    /// Interaction logic for ConventionalMessageAliasList.xaml
    /// </summary>
    public partial class ConventionalMessageAliasList : Pritatro.CommonCPS.RadioManagement.Controls.RMSetEditor
    {
        public ConventionalMessageAliasList()
        {
            // Builds the controls declared in the XAML for this list view.
            InitializeComponent();
        }
    }
}
