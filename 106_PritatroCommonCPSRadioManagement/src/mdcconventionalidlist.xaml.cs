/*
 * Code-behind for the MDCConventionalIDList view, an RMSetEditor whose layout and bindings are
 * declared in its XAML markup.
 */
using System.Windows;
using System.Windows.Controls;
using Pritatro.CommonCPS.RadioManagement;
using Pritatro.CommonCPS.RadioManagement.Controls;

namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
    /// <summary>
    /// Interaction logic for MDCConventionalIDList.xaml
    /// </summary>
    public partial class MDCConventionalIDList : Pritatro.CommonCPS.RadioManagement.Controls.RMSetEditor
    {
        public MDCConventionalIDList()
        {
            // Loads the XAML; named elements are unavailable until this runs.
            InitializeComponent();
        }
    }
}
