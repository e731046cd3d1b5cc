/*
 * Code-behind for an RMSetEditor-derived WPF editor, holding only a constructor.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using Pritatro.CommonCPS.RadioManagement.Controls;

namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
    /// <summary>
    /// Interaction logic for DMR3SiteSelection
    /// </summary>
    public partial class DMR3SiteSelection : RMSetEditor
    {
        public DMR3SiteSelection()
        {
            // Generated WPF method that creates the controls declared in the markup for this
            // class.
            InitializeComponent();
        }
    }
}
