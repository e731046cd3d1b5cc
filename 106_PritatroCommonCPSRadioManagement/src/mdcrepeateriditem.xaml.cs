/*
 * Code-behind for the MDCRepeaterIDItem view, an RMSetEditor with no logic of its own beyond what
 * its XAML markup declares.
 */
using System.Windows;
using System.Windows.Controls;
using Pritatro.CommonCPS.RadioManagement.Controls;
using Pritatro.CommonCPS.RadioManagement;

namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
    /// <summary>
    /// Interaction logic for MDCRepeaterIDItem.xaml
    /// </summary>
    public partial class MDCRepeaterIDItem : Pritatro.CommonCPS.RadioManagement.Controls.RMSetEditor
    {
        public MDCRepeaterIDItem()
        {
            // Builds the controls declared in the XAML for this item.
            InitializeComponent();
        }
    }
}
