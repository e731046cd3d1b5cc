/*
 * Code-behind for the JobTicketsListItems WPF view: an RMSetEditor subclass whose only added work
 * is loading its XAML markup.
 */
using System.Windows;
using System.Windows.Controls;

using Pritatro.CommonCPS.RadioManagement;
using Pritatro.CommonCPS.RadioManagement.Controls;
namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
    /// <summary>
    /// Interaction logic for JobTicketsListItems.xaml
    /// </summary>
    public partial class JobTicketsListItems : RMSetEditor
    {
        public JobTicketsListItems()
        {
            // Loads the compiled XAML and wires its named elements, so it must run before they are
            // used.
            this.InitializeComponent();
        }
    }
}
