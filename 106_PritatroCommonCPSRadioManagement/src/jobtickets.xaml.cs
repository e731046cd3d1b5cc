/*
 * Code-behind for the JobTickets WPF view: an RMSetEditor whose only added work is loading its
 * XAML markup.
 */
using System.Windows;
using System.Windows.Controls;

using Pritatro.CommonCPS.RadioManagement;
using Pritatro.CommonCPS.RadioManagement.Controls;
namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
    /// <summary>
    /// Interaction logic for JobTickets.xaml
    /// </summary>
    public partial class JobTickets : RMSetEditor
    {
        public JobTickets()
        {
            // Loads the compiled XAML and wires its named elements, so it must run before they are
            // used.
            this.InitializeComponent();
        }
    }
}
