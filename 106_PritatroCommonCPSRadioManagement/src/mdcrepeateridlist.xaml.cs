/*
 * Code-behind for the MDCRepeaterIDList view, an RMSetEditor whose content is defined entirely by
 * its XAML markup here.
 */
using System.Windows;
using System.Windows.Controls;
using Pritatro.CommonCPS.RadioManagement;
using Pritatro.CommonCPS.RadioManagement.Controls;

namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
    /// <summary>
    /// Interaction logic for MDCRepeaterIDList.xaml
    /// </summary>
    public partial class MDCRepeaterIDList : Pritatro.CommonCPS.RadioManagement.Controls.RMSetEditor
    {
        public MDCRepeaterIDList()
        {
            // Loads the markup so the list's controls exist before use.
            InitializeComponent();
        }
    }
}
