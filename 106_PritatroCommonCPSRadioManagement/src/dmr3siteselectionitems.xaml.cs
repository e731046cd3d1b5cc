/*
 * RMSetEditor subclass whose code-behind does nothing except load its markup when constructed.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using Pritatro.CommonCPS.RadioManagement.Controls;

namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
    /// <summary>
    /// Interaction logic for DMR3SiteSelectionItems
    /// </summary>
    public partial class DMR3SiteSelectionItems : RMSetEditor
    {
        public DMR3SiteSelectionItems()
        {
            // Runs in the constructor so the markup's controls exist before the editor is used.
            InitializeComponent();
        }
    }
}
